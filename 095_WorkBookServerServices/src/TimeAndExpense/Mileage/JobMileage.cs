/*
 * Maps one row of dbo.JobMileage to a LINQ to SQL entity whose columns each sit behind a private
 * field and a public property. Every setter compares the incoming value with its field. Only on a
 * difference does it call SendPropertyChanging, store the value, then call SendPropertyChanged
 * with the property's name; that order lets a listener such as a DataContext tracking changes see
 * the old state before the field moves. The class holds no logic between columns: distances,
 * rates, approval data and audit stamps are stored exactly as callers assign them.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage {
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMileage")]
  public class JobMileage : INotifyPropertyChanging, INotifyPropertyChanged {
    /// <summary>
    /// A single instance is shared by every object and every setter. Its property name is empty, so
    /// a PropertyChanging handler learns that the entity is about to change but not which column.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    /// <summary>
    /// These are the fields named in each ColumnAttribute's Storage. LINQ to SQL reads and writes
    /// them directly when it loads or refreshes a row, bypassing the setters and therefore raising
    /// no change events.
    /// </summary>
    private int _JobMileageId;
    private int _EmployeeId;
    private int _JobID;
    /// <summary>
    /// Nullable fields match columns that allow NULL and start as null. The non-nullable int and
    /// bool fields start at 0 and false until they are set or loaded.
    /// </summary>
    private System.Nullable<System.DateTime> _TripDate;
    private System.Nullable<int> _StartLocationId;
    private System.Nullable<int> _EndLocationId;
    private System.Nullable<int> _DistanceUnitType;
    private System.Nullable<decimal> _DistanceOneWay;
    private bool _OneWay;
    private System.Nullable<decimal> _DistanceTotal;
    private System.Nullable<int> _MileageRateId;
    private int _EmployeePaymentSettlementType;
    private bool _AllowEditDistance;
    private System.Nullable<int> _ActivityId;
    private string _Comment;
    private int _ApprovalStatus;
    private int _CompID;
    private System.Nullable<int> _CurrencyID;
    private System.Nullable<decimal> _JobUnitSale;
    private System.Nullable<decimal> _JobUnitCost;
    private bool _RefundCostToEmployee;
    private System.Nullable<decimal> _EmployeeCarUnitCost;
    private string _VouchNo;
    private System.Nullable<System.DateTime> _PostDate;
    private System.Nullable<int> _CreditorID;
    private System.Nullable<int> _CreateResourceId;
    private System.Nullable<System.DateTime> _CreateDate;
    private System.Nullable<int> _UpdateResourceId;
    private System.Nullable<System.DateTime> _UpdateDate;
    private System.Nullable<int> _ApprovalRejectResourceId;
    private string _ApprovalRejectComment;
    private System.Nullable<System.DateTime> _ApprovalRejectDate;
    
    private System.Nullable<int> _TaxId;
    
    private string _CarRegNo;
        
    public JobMileage() {
    }
    
    /// <summary>
    /// Identity primary key generated by the database. With AutoSync.OnInsert the generated number
    /// is read back into this property after an insert, so a new entity holds 0, unless assigned,
    /// until the insert has run.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMileageId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int JobMileageId {
      get {
        return this._JobMileageId;
      }
      set {
        // The guard skips both events when nothing changes; for example, setting 42 on an entity
        // already holding 42 raises nothing, so nothing is reported as modified.
        if ((this._JobMileageId != value)) {
          this.SendPropertyChanging();
          this._JobMileageId = value;
          this.SendPropertyChanged("JobMileageId");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int NOT NULL")]
    public int EmployeeId {
      get {
        return this._EmployeeId;
      }
      set {
        if ((this._EmployeeId != value)) {
          this.SendPropertyChanging();
          this._EmployeeId = value;
          this.SendPropertyChanged("EmployeeId");
        }
      }
    }
    
    /// <summary>
    /// NOT NULL int: an entity whose JobID is never assigned is saved with 0, as the class adds no
    /// check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
    public int JobID {
      get {
        return this._JobID;
      }
      set {
        if ((this._JobID != value)) {
          this.SendPropertyChanging();
          this._JobID = value;
          this.SendPropertyChanged("JobID");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TripDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> TripDate {
      get {
        return this._TripDate;
      }
      set {
        // Comparison on Nullable<DateTime> is lifted. Null against null counts as equal and raises
        // nothing, while null against any date, or two different dates, counts as a change and
        // raises both events.
        if ((this._TripDate != value)) {
          this.SendPropertyChanging();
          this._TripDate = value;
          this.SendPropertyChanged("TripDate");
        }
      }
    }
    
    /// <summary>
    /// Start and end locations are independent nullable ids. Nothing here requires both to be set
    /// or requires them to differ.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocationId", DbType="Int")]
    public System.Nullable<int> StartLocationId {
      get {
        return this._StartLocationId;
      }
      set {
        if ((this._StartLocationId != value)) {
          this.SendPropertyChanging();
          this._StartLocationId = value;
          this.SendPropertyChanged("StartLocationId");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndLocationId", DbType="Int")]
    public System.Nullable<int> EndLocationId {
      get {
        return this._EndLocationId;
      }
      set {
        if ((this._EndLocationId != value)) {
          this.SendPropertyChanging();
          this._EndLocationId = value;
          this.SendPropertyChanged("EndLocationId");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitType", DbType="Int")]
    public System.Nullable<int> DistanceUnitType {
      get {
        return this._DistanceUnitType;
      }
      set {
        if ((this._DistanceUnitType != value)) {
          this.SendPropertyChanging();
          this._DistanceUnitType = value;
          this.SendPropertyChanged("DistanceUnitType");
        }
      }
    }
    
    /// <summary>
    /// The column keeps four decimal places. Decimal equality ignores trailing zeros, so assigning
    /// 12.50 while 12.5 is held raises no events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceOneWay", DbType="Decimal(18,4)")]
    public System.Nullable<decimal> DistanceOneWay {
      get {
        return this._DistanceOneWay;
      }
      set {
        if ((this._DistanceOneWay != value)) {
          this.SendPropertyChanging();
          this._DistanceOneWay = value;
          this.SendPropertyChanged("DistanceOneWay");
        }
      }
    }
    
    /// <summary>
    /// Stored apart from DistanceOneWay and DistanceTotal. No setter here recomputes DistanceTotal
    /// when OneWay or DistanceOneWay changes, so a caller that derives one from the others must
    /// assign it as well.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneWay", DbType="Bit NOT NULL")]
    public bool OneWay {
      get {
        return this._OneWay;
      }
      set {
        if ((this._OneWay != value)) {
          this.SendPropertyChanging();
          this._OneWay = value;
          this.SendPropertyChanged("OneWay");
        }
      }
    }
    
    /// <summary>
    /// Same four-decimal column type as DistanceOneWay. This class holds it as given and never
    /// calculates it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceTotal", DbType="Decimal(18,4)")]
    public System.Nullable<decimal> DistanceTotal {
      get {
        return this._DistanceTotal;
      }
      set {
        if ((this._DistanceTotal != value)) {
          this.SendPropertyChanging();
          this._DistanceTotal = value;
          this.SendPropertyChanged("DistanceTotal");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateId", DbType="Int")]
    public System.Nullable<int> MileageRateId {
      get {
        return this._MileageRateId;
      }
      set {
        if ((this._MileageRateId != value)) {
          this.SendPropertyChanging();
          this._MileageRateId = value;
          this.SendPropertyChanged("MileageRateId");
        }
      }
    }
    
    /// <summary>
    /// NOT NULL int whose values are not limited here; any int is accepted and saved.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeePaymentSettlementType", DbType="Int NOT NULL")]
    public int EmployeePaymentSettlementType {
      get {
        return this._EmployeePaymentSettlementType;
      }
      set {
        if ((this._EmployeePaymentSettlementType != value)) {
          this.SendPropertyChanging();
          this._EmployeePaymentSettlementType = value;
          this.SendPropertyChanged("EmployeePaymentSettlementType");
        }
      }
    }
    
    /// <summary>
    /// NOT NULL bit. The setter does not act on this flag, and DistanceOneWay and DistanceTotal
    /// stay assignable whatever it holds.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditDistance", DbType="Bit NOT NULL")]
    public bool AllowEditDistance {
      get {
        return this._AllowEditDistance;
      }
      set {
        if ((this._AllowEditDistance != value)) {
          this.SendPropertyChanging();
          this._AllowEditDistance = value;
          this.SendPropertyChanged("AllowEditDistance");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
    public System.Nullable<int> ActivityId {
      get {
        return this._ActivityId;
      }
      set {
        if ((this._ActivityId != value)) {
          this.SendPropertyChanging();
          this._ActivityId = value;
          this.SendPropertyChanged("ActivityId");
        }
      }
    }
    
    /// <summary>
    /// NVarChar(MAX) and nullable. String != is an ordinal content comparison, so changing "abc" to
    /// "ABC" counts as a change and raises both events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
    public string Comment {
      get {
        return this._Comment;
      }
      set {
        if ((this._Comment != value)) {
          this.SendPropertyChanging();
          this._Comment = value;
          this.SendPropertyChanged("Comment");
        }
      }
    }
    
    /// <summary>
    /// NOT NULL int holding the approval state. Its values are not checked here, and changing it
    /// does not touch the ApprovalReject columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
    public int ApprovalStatus {
      get {
        return this._ApprovalStatus;
      }
      set {
        if ((this._ApprovalStatus != value)) {
          this.SendPropertyChanging();
          this._ApprovalStatus = value;
          this.SendPropertyChanged("ApprovalStatus");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
    public int CompID {
      get {
        return this._CompID;
      }
      set {
        if ((this._CompID != value)) {
          this.SendPropertyChanging();
          this._CompID = value;
          this.SendPropertyChanged("CompID");
        }
      }
    }
    
    /// <summary>
    /// Nullable currency id stored alongside the Decimal(18,2) unit amounts below. The class does
    /// not convert or relate them.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
    public System.Nullable<int> CurrencyID {
      get {
        return this._CurrencyID;
      }
      set {
        if ((this._CurrencyID != value)) {
          this.SendPropertyChanging();
          this._CurrencyID = value;
          this.SendPropertyChanged("CurrencyID");
        }
      }
    }
    
    /// <summary>
    /// The column keeps two decimal places, unlike the four-place distance columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobUnitSale", DbType="Decimal(18,2)")]
    public System.Nullable<decimal> JobUnitSale {
      get {
        return this._JobUnitSale;
      }
      set {
        if ((this._JobUnitSale != value)) {
          this.SendPropertyChanging();
          this._JobUnitSale = value;
          this.SendPropertyChanged("JobUnitSale");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobUnitCost", DbType="Decimal(18,2)")]
    public System.Nullable<decimal> JobUnitCost {
      get {
        return this._JobUnitCost;
      }
      set {
        if ((this._JobUnitCost != value)) {
          this.SendPropertyChanging();
          this._JobUnitCost = value;
          this.SendPropertyChanged("JobUnitCost");
        }
      }
    }
    
    /// <summary>
    /// NOT NULL bit stored apart from EmployeeCarUnitCost. Setting either one does not change the
    /// other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefundCostToEmployee", DbType="Bit NOT NULL")]
    public bool RefundCostToEmployee {
      get {
        return this._RefundCostToEmployee;
      }
      set {
        if ((this._RefundCostToEmployee != value)) {
          this.SendPropertyChanging();
          this._RefundCostToEmployee = value;
          this.SendPropertyChanged("RefundCostToEmployee");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCarUnitCost", DbType="Decimal(18,2)")]
    public System.Nullable<decimal> EmployeeCarUnitCost {
      get {
        return this._EmployeeCarUnitCost;
      }
      set {
        if ((this._EmployeeCarUnitCost != value)) {
          this.SendPropertyChanging();
          this._EmployeeCarUnitCost = value;
          this.SendPropertyChanged("EmployeeCarUnitCost");
        }
      }
    }
    
    /// <summary>
    /// nvarchar(50), nullable, with the length not checked before saving.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
    public string VouchNo {
      get {
        return this._VouchNo;
      }
      set {
        if ((this._VouchNo != value)) {
          this.SendPropertyChanging();
          this._VouchNo = value;
          this.SendPropertyChanged("VouchNo");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> PostDate {
      get {
        return this._PostDate;
      }
      set {
        if ((this._PostDate != value)) {
          this.SendPropertyChanging();
          this._PostDate = value;
          this.SendPropertyChanged("PostDate");
        }
      }
    }
    
    /// <summary>
    /// Stored independently of VouchNo and PostDate. Assigning one of the three leaves the others
    /// as they were.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
    public System.Nullable<int> CreditorID {
      get {
        return this._CreditorID;
      }
      set {
        if ((this._CreditorID != value)) {
          this.SendPropertyChanging();
          this._CreditorID = value;
          this.SendPropertyChanged("CreditorID");
        }
      }
    }
    
    /// <summary>
    /// The create and update audit columns are plain nullable values. Nothing in this class stamps
    /// them, so whatever saves the entity must fill them in.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
    public System.Nullable<int> CreateResourceId {
      get {
        return this._CreateResourceId;
      }
      set {
        if ((this._CreateResourceId != value)) {
          this.SendPropertyChanging();
          this._CreateResourceId = value;
          this.SendPropertyChanged("CreateResourceId");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> CreateDate {
      get {
        return this._CreateDate;
      }
      set {
        if ((this._CreateDate != value)) {
          this.SendPropertyChanging();
          this._CreateDate = value;
          this.SendPropertyChanged("CreateDate");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
    public System.Nullable<int> UpdateResourceId {
      get {
        return this._UpdateResourceId;
      }
      set {
        if ((this._UpdateResourceId != value)) {
          this.SendPropertyChanging();
          this._UpdateResourceId = value;
          this.SendPropertyChanged("UpdateResourceId");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> UpdateDate {
      get {
        return this._UpdateDate;
      }
      set {
        if ((this._UpdateDate != value)) {
          this.SendPropertyChanging();
          this._UpdateDate = value;
          this.SendPropertyChanged("UpdateDate");
        }
      }
    }
    
    /// <summary>
    /// The reject resource, comment and date are three independent columns. Each setter changes
    /// only its own field, so they can be out of step unless all three are assigned together.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId", DbType="Int")]
    public System.Nullable<int> ApprovalRejectResourceId {
      get {
        return this._ApprovalRejectResourceId;
      }
      set {
        if ((this._ApprovalRejectResourceId != value)) {
          this.SendPropertyChanging();
          this._ApprovalRejectResourceId = value;
          this.SendPropertyChanged("ApprovalRejectResourceId");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
    public string ApprovalRejectComment {
      get {
        return this._ApprovalRejectComment;
      }
      set {
        if ((this._ApprovalRejectComment != value)) {
          this.SendPropertyChanging();
          this._ApprovalRejectComment = value;
          this.SendPropertyChanged("ApprovalRejectComment");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> ApprovalRejectDate {
      get {
        return this._ApprovalRejectDate;
      }
      set {
        if ((this._ApprovalRejectDate != value)) {
          this.SendPropertyChanging();
          this._ApprovalRejectDate = value;
          this.SendPropertyChanged("ApprovalRejectDate");
        }
      }
    }

    /// <summary>
    /// Nullable int column. Its setter follows the same compare, notify, store and notify sequence
    /// as the generated properties.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxId", DbType="int")]
    public System.Nullable<int> TaxId
    {
        get
        {
            return this._TaxId;
        }
        set
        {
            if ((this._TaxId != value))
            {
                        this.SendPropertyChanging();
                this._TaxId = value;
                        this.SendPropertyChanged("TaxId");
            }
        }
    }
    
    /// <summary>
    /// NVarChar(128), nullable. As with the other strings, an equal value raises no events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarRegNo", DbType="NVarChar(128)")]
    public string CarRegNo
    {
        get
        {
            return this._CarRegNo;
        }
        set
        {
            if ((this._CarRegNo != value))
            {
                        this.SendPropertyChanging();
                this._CarRegNo = value;
                        this.SendPropertyChanged("CarRegNo");
            }
        }
    }

    /// <summary>
    /// Raised by SendPropertyChanging before any field changes. It stays null until something
    /// subscribes, which is why the senders check it.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    
    /// <summary>
    /// Raised after the field is stored, carrying the property's name.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Virtual so a subclass can add work or suppress notification. Every setter calls it before
    /// assigning, so an override sees the old value still in place.
    /// </summary>
    protected virtual void SendPropertyChanging() {
      if ((this.PropertyChanging != null)) {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    /// <summary>
    /// A new args object is built on each call from the literal name the setter passes. Renaming a
    /// property therefore also requires updating that string, or listeners will see the old name.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName) {
      if ((this.PropertyChanged != null)) {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
