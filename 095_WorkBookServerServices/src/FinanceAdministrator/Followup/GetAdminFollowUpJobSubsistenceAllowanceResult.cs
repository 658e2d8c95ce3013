/*
 * Models one row of a query over job subsistence allowance entries. It carries employee, customer
 * and job, an allowance name, a from and to date, a single currency with a net amount, voucher and
 * post data, and approval and rejection columns. LINQ to SQL instantiates it through the empty
 * constructor and fills the private fields named in each ColumnAttribute. WCF RIA Services
 * publishes the objects as entities keyed on JobSubsistenceAllowanceId. Values are stored exactly
 * as read; the class derives and validates nothing.
 */
#region Using

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

#endregion

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
#region Result Type: GetAdminFollowUpJobSubsistenceAllowanceResult
  /// <summary>
  /// The nested metadata class lends its KeyAttribute to the property with the same name here,
  /// JobSubsistenceAllowanceId.
  /// </summary>
  [MetadataTypeAttribute(typeof(GetAdminFollowUpJobSubsistenceAllowanceResult.GetAdminFollowUpJobSubsistenceAllowanceResultMetaData))]
  public class GetAdminFollowUpJobSubsistenceAllowanceResult
  {
    /// <summary>
    /// This is the Storage target for the non-nullable id column; all these fields are written
    /// directly by LINQ to SQL when rows are materialized, so the setters below run only when code
    /// assigns properties.
    /// </summary>
    private int _JobSubsistenceAllowanceId;
    private int? _ApprovalStatus;
    private string _ApprovalStatusText;
    private string _ApprovelIcon;
    private string _EmpName;
    private string _CustName;
    private int? _JobID;
    private string _JobName;
    private string _SubsistenceName;
    private DateTime? _FromDate;
    private DateTime? _ToDate;
    private string _Comment;
    private string _CurrencyCode;
    private decimal? _NetAmount;
    private string _HasApproved;
    private string _HasNotApproved;
    private DateTime? _RejectDate;
    private string _RejectedByEmpName;
    private string _RejectComment;
    private string _VouchNo;
    private DateTime? _PostDate;
    /// <summary>
    /// LINQ to SQL needs this public parameterless constructor to create each result object.
    /// </summary>
    public GetAdminFollowUpJobSubsistenceAllowanceResult()
    {
    }
    /// <summary>
    /// Int NOT NULL maps to plain int, so each materialized row carries a real id, which the
    /// metadata class also makes the entity key.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobSubsistenceAllowanceId", DbType = "Int NOT NULL")]
    public int JobSubsistenceAllowanceId
    {
      get
      {
        return this._JobSubsistenceAllowanceId;
      }
      set
      {
        // The inequality test just avoids rewriting an equal value; the setter has no other side
        // effect.
        if ((this._JobSubsistenceAllowanceId != value))
        {
          this._JobSubsistenceAllowanceId = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatus", DbType = "Int")]
    public int? ApprovalStatus
    {
      get
      {
        return this._ApprovalStatus;
      }
      set
      {
        if ((this._ApprovalStatus != value))
        {
          this._ApprovalStatus = value;
        }
      }
    }
    /// <summary>
    /// This status text column is declared NVarChar(1000), wider than the 200 used by the other
    /// follow-up results.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatusText", DbType = "NVarChar(1000)")]
    public string ApprovalStatusText
    {
      get
      {
        return this._ApprovalStatusText;
      }
      set
      {
        if ((this._ApprovalStatusText != value))
        {
          this._ApprovalStatusText = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovelIcon", DbType = "nvarchar(23)")]
    public string ApprovelIcon
    {
      get
      {
        return this._ApprovelIcon;
      }
      set
      {
        if ((this._ApprovelIcon != value))
        {
          this._ApprovelIcon = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(255)")]
    public string EmpName
    {
      get
      {
        return this._EmpName;
      }
      set
      {
        if ((this._EmpName != value))
        {
          this._EmpName = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250)")]
    public string CustName
    {
      get
      {
        return this._CustName;
      }
      set
      {
        if ((this._CustName != value))
        {
          this._CustName = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int")]
    public int? JobID
    {
      get
      {
        return this._JobID;
      }
      set
      {
        if ((this._JobID != value))
        {
          this._JobID = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255)")]
    public string JobName
    {
      get
      {
        return this._JobName;
      }
      set
      {
        if ((this._JobName != value))
        {
          this._JobName = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsistenceName", DbType = "NVarChar(200)")]
    public string SubsistenceName
    {
      get
      {
        return this._SubsistenceName;
      }
      set
      {
        if ((this._SubsistenceName != value))
        {
          this._SubsistenceName = value;
        }
      }
    }
    /// <summary>
    /// FromDate and ToDate are independent nullable columns; the class requires neither both nor
    /// that FromDate comes first, so a row may hold one without the other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromDate", DbType = "DateTime")]
    public DateTime? FromDate
    {
      get
      {
        return this._FromDate;
      }
      set
      {
        // The DateTime? comparison here treats null and any date as different, and two nulls as
        // equal, so clearing an already null date skips the write.
        if ((this._FromDate != value))
        {
          this._FromDate = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToDate", DbType = "DateTime")]
    public DateTime? ToDate
    {
      get
      {
        return this._ToDate;
      }
      set
      {
        if ((this._ToDate != value))
        {
          this._ToDate = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(MAX)")]
    public string Comment
    {
      get
      {
        return this._Comment;
      }
      set
      {
        if ((this._Comment != value))
        {
          this._Comment = value;
        }
      }
    }
    /// <summary>
    /// One currency code covers NetAmount, unlike the separate cost and sale currencies of the
    /// material expense result.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NVarChar(10)")]
    public string CurrencyCode
    {
      get
      {
        return this._CurrencyCode;
      }
      set
      {
        if ((this._CurrencyCode != value))
        {
          this._CurrencyCode = value;
        }
      }
    }
    /// <summary>
    /// Decimal(18,2) keeps two decimal places, so an amount stored as 100 is read back as 100.00
    /// with that scale.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NetAmount", DbType = "Decimal(18,2)")]
    public decimal? NetAmount
    {
      get
      {
        return this._NetAmount;
      }
      set
      {
        if ((this._NetAmount != value))
        {
          this._NetAmount = value;
        }
      }
    }
    /// <summary>
    /// This column is declared NVarChar(2000) here, wider than the 255 used for the same column in
    /// the mileage and material results; the value is kept as text and not parsed.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasApproved", DbType = "NVarChar(2000)")]
    public string HasApproved
    {
      get
      {
        return this._HasApproved;
      }
      set
      {
        if ((this._HasApproved != value))
        {
          this._HasApproved = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasNotApproved", DbType = "NVarChar(2000)")]
    public string HasNotApproved
    {
      get
      {
        return this._HasNotApproved;
      }
      set
      {
        if ((this._HasNotApproved != value))
        {
          this._HasNotApproved = value;
        }
      }
    }
    /// <summary>
    /// The rejection date, rejecting employee and comment are separate nullable columns; nothing
    /// here requires them to be present together.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectDate", DbType = "DateTime")]
    public DateTime? RejectDate
    {
      get
      {
        return this._RejectDate;
      }
      set
      {
        if ((this._RejectDate != value))
        {
          this._RejectDate = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectedByEmpName", DbType = "NVarChar(255)")]
    public string RejectedByEmpName
    {
      get
      {
        return this._RejectedByEmpName;
      }
      set
      {
        if ((this._RejectedByEmpName != value))
        {
          this._RejectedByEmpName = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectComment", DbType = "NVarChar(MAX)")]
    public string RejectComment
    {
      get
      {
        return this._RejectComment;
      }
      set
      {
        if ((this._RejectComment != value))
        {
          this._RejectComment = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchNo", DbType = "NVarChar(50)")]
    public string VouchNo
    {
      get
      {
        return this._VouchNo;
      }
      set
      {
        if ((this._VouchNo != value))
        {
          this._VouchNo = value;
        }
      }
    }
    /// <summary>
    /// PostDate is nullable like VouchNo, and the class does not link the two; a row may carry
    /// either, both or neither.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
    public DateTime? PostDate
    {
      get
      {
        return this._PostDate;
      }
      set
      {
        if ((this._PostDate != value))
        {
          this._PostDate = value;
        }
      }
    }
    /// <summary>
    /// This class carries annotations only; its object-typed property serves just to match
    /// JobSubsistenceAllowanceId by name.
    /// </summary>
    internal sealed class GetAdminFollowUpJobSubsistenceAllowanceResultMetaData
    {
      /// <summary>
      /// KeyAttribute sets the entity identity for the domain service, so one result should not
      /// repeat a JobSubsistenceAllowanceId.
      /// </summary>
      [global::System.ComponentModel.DataAnnotations.KeyAttribute]
      public object JobSubsistenceAllowanceId { get; set; }
    }
  }
#endregion
}
