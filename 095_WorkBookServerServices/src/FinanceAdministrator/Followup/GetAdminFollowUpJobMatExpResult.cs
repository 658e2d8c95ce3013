/*
 * Models one row returned by a query over job material expense entries, carrying employee,
 * customer, job, material, quantity, cost, sale, approval and rejection columns. LINQ to SQL
 * builds each object with the empty constructor and fills the private fields named in every
 * ColumnAttribute. WCF RIA Services then exposes the objects as entities identified by
 * JobMatExpId. No value is derived or checked in the class: each property hands back exactly what
 * its column held, and NULL columns arrive as null.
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
#region Result Type: GetAdminFollowUpJobMatExpResult
  /// <summary>
  /// MetadataTypeAttribute points at the nested class, whose annotations are applied to the
  /// property of the same name here; this keeps the key marker off the column-mapped property
  /// itself.
  /// </summary>
  [MetadataTypeAttribute(typeof(GetAdminFollowUpJobMatExpResult.GetAdminFollowUpJobMatExpResultMetaData))]
  public class GetAdminFollowUpJobMatExpResult
  {
    /// <summary>
    /// Each field below is the Storage target of its column, so LINQ to SQL writes query values
    /// straight into it when materializing a row, and the property setters are not involved in that
    /// path.
    /// </summary>
    private int _JobMatExpId;
    /// <summary>
    /// Nullable because the column allows NULL; a missing status comes through as null, not as 0,
    /// so readers must test HasValue before using it.
    /// </summary>
    private int? _ApprovalStatus;
    private string _ApprovalStatusText;
    private string _ApprovelIcon;
    private string _EmpName;
    private string _CustName;
    private int? _JobID;
    private string _JobName;
    private string _MaterialType;
    private DateTime? _MaterialDate;
    private string _MaterialDescription;
    private decimal? _Qty;
    private string _CostCurrencyCode;
    private decimal? _CostTotal;
    private string _SaleCurrencyCode;
    private decimal? _SaleTotal;
    private string _HasApproved;
    private string _HasNotApproved;
    private DateTime? _RejectDate;
    private string _RejectedByEmpName;
    private string _RejectComment;
    /// <summary>
    /// LINQ to SQL needs a public parameterless constructor to create result objects before it
    /// fills their fields.
    /// </summary>
    public GetAdminFollowUpJobMatExpResult()
    {
    }
    /// <summary>
    /// This is the only column declared NOT NULL, which matches the non-nullable int; it also
    /// serves as the entity key through the metadata class.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobMatExpId", DbType = "Int NOT NULL")]
    public int JobMatExpId
    {
      get
      {
        return this._JobMatExpId;
      }
      set
      {
        // The equality check only skips a redundant store; the setter raises no change
        // notification and does no validation, so assigning always leaves the field equal to the
        // value.
        if ((this._JobMatExpId != value))
        {
          this._JobMatExpId = value;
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
        // The lifted != on int? treats two nulls as equal and null versus a number as different:
        // assigning null over 3 stores null, while null over null skips the write.
        if ((this._ApprovalStatus != value))
        {
          this._ApprovalStatus = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatusText", DbType = "NVarChar(200)")]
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
    /// <summary>
    /// nvarchar(23) caps the stored icon text at 23 characters; the property itself accepts a
    /// string of any length.
    /// </summary>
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialType", DbType = "NVarChar(255)")]
    public string MaterialType
    {
      get
      {
        return this._MaterialType;
      }
      set
      {
        if ((this._MaterialType != value))
        {
          this._MaterialType = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialDate", DbType = "DateTime")]
    public DateTime? MaterialDate
    {
      get
      {
        return this._MaterialDate;
      }
      set
      {
        if ((this._MaterialDate != value))
        {
          this._MaterialDate = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialDescription", DbType = "NVarChar(255)")]
    public string MaterialDescription
    {
      get
      {
        return this._MaterialDescription;
      }
      set
      {
        if ((this._MaterialDescription != value))
        {
          this._MaterialDescription = value;
        }
      }
    }
    /// <summary>
    /// Decimal(18,2) holds two decimal places and up to 16 integer digits, so a stored quantity of
    /// 2.5 is read as 2.50, keeping the column's scale.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Decimal(18,2)")]
    public decimal? Qty
    {
      get
      {
        return this._Qty;
      }
      set
      {
        if ((this._Qty != value))
        {
          this._Qty = value;
        }
      }
    }
    /// <summary>
    /// Cost and sale amounts each carry their own currency code column, so CostTotal and SaleTotal
    /// may be in different currencies and are not directly comparable.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostCurrencyCode", DbType = "NVarChar(10)")]
    public string CostCurrencyCode
    {
      get
      {
        return this._CostCurrencyCode;
      }
      set
      {
        if ((this._CostCurrencyCode != value))
        {
          this._CostCurrencyCode = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostTotal", DbType = "Decimal(18,2)")]
    public decimal? CostTotal
    {
      get
      {
        return this._CostTotal;
      }
      set
      {
        if ((this._CostTotal != value))
        {
          this._CostTotal = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleCurrencyCode", DbType = "NVarChar(10)")]
    public string SaleCurrencyCode
    {
      get
      {
        return this._SaleCurrencyCode;
      }
      set
      {
        if ((this._SaleCurrencyCode != value))
        {
          this._SaleCurrencyCode = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleTotal", DbType = "Decimal(18,2)")]
    public decimal? SaleTotal
    {
      get
      {
        return this._SaleTotal;
      }
      set
      {
        if ((this._SaleTotal != value))
        {
          this._SaleTotal = value;
        }
      }
    }
    /// <summary>
    /// Approval state is carried here as text of up to 255 characters rather than as a flag; the
    /// class does not parse it or relate it to ApprovalStatus.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasApproved", DbType = "NVarChar(255)")]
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasNotApproved", DbType = "NVarChar(255)")]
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
    /// The rejection fields are separate nullable columns, so a row can have some and not others;
    /// nothing here ties RejectDate to RejectedByEmpName or RejectComment.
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
    /// <summary>
    /// NVarChar(MAX) sets no length limit, unlike the other text columns of this row.
    /// </summary>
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
    /// <summary>
    /// This class is never used for data: its object-typed property only provides the name
    /// JobMatExpId for the key annotation to match.
    /// </summary>
    internal sealed class GetAdminFollowUpJobMatExpResultMetaData
    {
      /// <summary>
      /// KeyAttribute makes JobMatExpId the identity of each entity on the domain service side, so
      /// one result should not contain two rows with the same id.
      /// </summary>
      [global::System.ComponentModel.DataAnnotations.KeyAttribute]
      public object JobMatExpId { get; set; }
    }
  }
#endregion
}
