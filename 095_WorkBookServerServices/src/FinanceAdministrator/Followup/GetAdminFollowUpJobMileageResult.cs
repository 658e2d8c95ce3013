/*
 * Models one row of a query over job mileage entries, with trip date, start and end locations,
 * distance, one-way flag, cost and sale totals, voucher number, and approval and rejection
 * columns. LINQ to SQL creates each object through the empty constructor and writes column values
 * into the private fields named by each ColumnAttribute's Storage. WCF RIA Services exposes the
 * results as entities keyed on JobMileageId through the nested metadata class. The class computes
 * nothing: distance, cost and sale figures arrive as read, and a NULL column leaves the matching
 * nullable property null.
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
#region Result Type: GetAdminFollowUpJobMileageResult
  /// <summary>
  /// The metadata type supplies annotations by property name, which is how JobMileageId receives
  /// its key marker without changing its column mapping.
  /// </summary>
  [MetadataTypeAttribute(typeof(GetAdminFollowUpJobMileageResult.GetAdminFollowUpJobMileageResultMetaData))]
  public class GetAdminFollowUpJobMileageResult
  {
    /// <summary>
    /// This is the Storage target of the JobMileageId column; like the other fields here, it is
    /// filled directly during materialization, bypassing the setter.
    /// </summary>
    private int _JobMileageId;
    private int? _ApprovalStatus;
    private string _ApprovalStatusText;
    private string _ApprovelIcon;
    private string _EmpName;
    private string _CustName;
    private int? _JobID;
    private string _JobName;
    private DateTime? _TripDate;
    private string _StartLocation;
    private string _EndLocation;
    private string _DistanceUnit;
    /// <summary>
    /// A nullable bool has three states, so a null OneWay means the Bit column was NULL, which is
    /// distinct from false.
    /// </summary>
    private bool? _OneWay;
    private decimal? _DistanceTotal;
    private decimal? _CostTotal;
    private decimal? _SaleTotal;
    private string _Comment;
    private string _HasApproved;
    private string _HasNotApproved;
    private DateTime? _RejectDate;
    private string _RejectedByEmpName;
    private string _RejectComment;
    private string _VouchNo;
    /// <summary>
    /// This is the required parameterless constructor; it leaves every field at its default until
    /// LINQ to SQL fills them.
    /// </summary>
    public GetAdminFollowUpJobMileageResult()
    {
    }
    /// <summary>
    /// The column is declared Int NOT NULL and typed as plain int, so a row always carries an id;
    /// it is 0 only on objects built outside a query.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobMileageId", DbType = "Int NOT NULL")]
    public int JobMileageId
    {
      get
      {
        return this._JobMileageId;
      }
      set
      {
        // The setter skips a store when the value already matches; no notification or validation
        // follows, so an assignment cannot be rejected.
        if ((this._JobMileageId != value))
        {
          this._JobMileageId = value;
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TripDate", DbType = "DateTime")]
    public DateTime? TripDate
    {
      get
      {
        return this._TripDate;
      }
      set
      {
        if ((this._TripDate != value))
        {
          this._TripDate = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartLocation", DbType = "NVarChar(255)")]
    public string StartLocation
    {
      get
      {
        return this._StartLocation;
      }
      set
      {
        if ((this._StartLocation != value))
        {
          this._StartLocation = value;
        }
      }
    }
    /// <summary>
    /// Start and end locations are free text of up to 255 characters; nothing here relates them to
    /// DistanceTotal.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndLocation", DbType = "NVarChar(255)")]
    public string EndLocation
    {
      get
      {
        return this._EndLocation;
      }
      set
      {
        if ((this._EndLocation != value))
        {
          this._EndLocation = value;
        }
      }
    }
    /// <summary>
    /// The unit is stored as text of up to 1000 characters beside the number, so DistanceTotal has
    /// no fixed unit and must be read together with DistanceUnit.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DistanceUnit", DbType = "NVarChar(1000)")]
    public string DistanceUnit
    {
      get
      {
        return this._DistanceUnit;
      }
      set
      {
        if ((this._DistanceUnit != value))
        {
          this._DistanceUnit = value;
        }
      }
    }
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OneWay", DbType = "Bit")]
    public bool? OneWay
    {
      get
      {
        return this._OneWay;
      }
      set
      {
        // For bool? the != check treats null and false as different values, so changing null to
        // false performs the store.
        if ((this._OneWay != value))
        {
          this._OneWay = value;
        }
      }
    }
    /// <summary>
    /// Decimal(18,4) gives distance four decimal places, two more than the money columns, so a
    /// distance of 12.3456 is kept in full while a money column holds values such as 12.35.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DistanceTotal", DbType = "Decimal(18,4)")]
    public decimal? DistanceTotal
    {
      get
      {
        return this._DistanceTotal;
      }
      set
      {
        if ((this._DistanceTotal != value))
        {
          this._DistanceTotal = value;
        }
      }
    }
    /// <summary>
    /// No currency code column accompanies CostTotal or SaleTotal in this result, unlike the
    /// material expense result, so their currency is not known from this row alone.
    /// </summary>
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
    /// The entry's own comment is kept apart from RejectComment; both are NVarChar(MAX) with no
    /// length limit.
    /// </summary>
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
    /// Approval is reported as text of up to 255 characters, not as a bool, and the class does not
    /// check it against ApprovalStatus.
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
    /// <summary>
    /// VouchNo is text of up to 50 characters and is nullable like every column here except
    /// JobMileageId.
    /// </summary>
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
    /// This class holds annotations only; its object-typed property exists so the key attribute can
    /// be matched to JobMileageId by name.
    /// </summary>
    internal sealed class GetAdminFollowUpJobMileageResultMetaData
    {
      /// <summary>
      /// Marks JobMileageId as the entity key on the domain service side, so the rows in one result
      /// should have distinct ids.
      /// </summary>
      [global::System.ComponentModel.DataAnnotations.KeyAttribute]
      public object JobMileageId { get; set; }
    }
  }
#endregion
}
