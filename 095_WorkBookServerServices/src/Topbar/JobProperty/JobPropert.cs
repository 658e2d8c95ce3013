/*
 * Defines two LINQ to SQL entity classes, one mapped to the dbo.FinAccount table and one to
 * dbo.SysJobtype, whose public properties map one-to-one onto table columns through Column
 * attributes. Every property setter follows the same sequence: compare the new value with its
 * backing field, and only when they differ raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. The Column attributes name the backing fields as
 * Storage, so LINQ to SQL fills those fields directly when it loads rows, without running the
 * setters or raising events. The two classes share no state; each keeps its own static
 * PropertyChanging argument, its own pair of events and its own ToString built from its string
 * columns.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Maps each FinAccount to one row of dbo.FinAccount; only members with a Column attribute take
    /// part, which here is every public property. Implementing both change interfaces lets a
    /// tracking DataContext hear about an edit before and after it happens, so it can keep the
    /// original values it needs to build an update.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
    public class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance per type, created once and shared by every FinAccount and every property,
        /// is passed with each PropertyChanging event. Its property name is empty, so a handler
        /// cannot tell which property is about to change and has to treat the whole object as
        /// changing. Reusing it avoids allocating new arguments on each set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// A new FinAccount holds 0 here until its insert is submitted, because the database
        /// generates the key and it is read back only after the insert.
        /// </summary>
        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        /// <summary>
        /// Nullable fields like this one map to columns without NOT NULL; null here is stored as
        /// SQL NULL, not as 0.
        /// </summary>
        private System.Nullable<int> _RespEmpId;

        private bool _AllowVendInv;

        private string _ExtAccNo;

        /// <summary>
        /// AccType maps to an Int NOT NULL column, so a new object that never sets it is written
        /// with 0.
        /// </summary>
        private int _AccType;

        private System.Nullable<int> _SumFrom;

        private string _SumSpec;

        private bool _IsBlocked;

        private System.Nullable<int> _ActVatId;

        private bool _Automatic;

        private System.Nullable<int> _DimConfId;

        private System.Nullable<int> _TmpId;

        private bool _ReportPageBreak;

        private System.Nullable<int> _ReportIndentation;

        private System.Nullable<int> _ReportLineFeed;

        private System.Nullable<int> _LineStyle;

        private System.Nullable<int> _LineNum;

        private System.Nullable<int> _DefaultPostingType;

        private bool _BudgetAcc;

        /// <summary>
        /// _DimRequered and _DimNotAllowed are 64-bit to match their BigInt columns; narrowing them
        /// to int would lose any value above 2,147,483,647.
        /// </summary>
        private System.Nullable<long> _DimRequered;

        private System.Nullable<long> _DimNotAllowed;

        /// <summary>
        /// The five _Cd fields map to NVarChar(50) columns without CanBeNull=false, so unlike
        /// _AccNo they may be null both here and in the table.
        /// </summary>
        private string _Cd1;

        private string _Cd2;

        private string _Cd3;

        private string _Cd4;

        private string _Cd5;

        private System.Nullable<int> _UpdateResId;

        /// <summary>
        /// The SQL DateTime type cannot hold DateTime.MinValue, so null is the way to store no
        /// value in this column.
        /// </summary>
        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        /// <summary>
        /// _Comment maps to NVarChar(MAX), the only string column in this class with no length
        /// limit.
        /// </summary>
        private string _Comment;

        private System.Nullable<int> _RepGrpId1;

        private System.Nullable<int> _RepGrpId2;

        private System.Nullable<int> _RepGrpId3;

        private System.Nullable<int> _RepGrpId4;

        private System.Nullable<int> _RepGrpId5;

        /// <summary>
        /// Like every non-nullable bool here, this field starts as false on a new object and is
        /// written as a 0 bit unless set.
        /// </summary>
        private bool _IsReportingGroup;

        /// <summary>
        /// Leaves every field at its default of 0, false or null; AccNo and AccDesc therefore start
        /// as null even though their columns are NOT NULL, and ToString cannot be called until both
        /// are set.
        /// </summary>
        public FinAccount()
        {
        }

        /// <summary>
        /// Primary key over an IDENTITY column: IsDbGenerated keeps LINQ to SQL from sending this
        /// value in an INSERT, and AutoSync.OnInsert copies the generated key back into the object
        /// right after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // The inequality check makes assigning the current value a no-op: no events fire
                // and a tracking DataContext sees no change, so re-setting the same key does not
                // mark the row as modified.
                if ((this._AccId != value))
                {
                    // PropertyChanging has to be raised before the field is written, because a
                    // listener copying the original values must still see the old state; swapping
                    // these two lines would record the new value as the original.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // The string must match the property name exactly; renaming the property
                    // without updating this literal leaves bindings and listeners waiting for a
                    // name that is never raised.
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL with no CanBeNull option needed, since an int field can never be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column is NOT NULL, but the setter still accepts
        /// null, and nothing here checks the nvarchar(50) length; both limits only take effect when
        /// the row reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal but separate string
                // raises no events, while a change in case alone, such as "a" to "A", counts as a
                // change.
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
        public System.Nullable<int> RespEmpId
        {
            get
            {
                return this._RespEmpId;
            }
            set
            {
                // For Nullable<int> the lifted != treats two nulls as equal and null against any
                // number as different, so setting null over 5 raises both events while null over
                // null raises none.
                if ((this._RespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
        public bool AllowVendInv
        {
            get
            {
                return this._AllowVendInv;
            }
            set
            {
                if ((this._AllowVendInv != value))
                {
                    this.SendPropertyChanging();
                    this._AllowVendInv = value;
                    this.SendPropertyChanged("AllowVendInv");
                }
            }
        }

        /// <summary>
        /// ExtAccNo is nullable and limited to nvarchar(20), shorter than the 50 allowed for AccNo,
        /// and nothing in the setter checks that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtAccNo", DbType="nvarchar(20)")]
        public string ExtAccNo
        {
            get
            {
                return this._ExtAccNo;
            }
            set
            {
                if ((this._ExtAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ExtAccNo = value;
                    this.SendPropertyChanged("ExtAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
        public int AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumFrom", DbType="Int")]
        public System.Nullable<int> SumFrom
        {
            get
            {
                return this._SumFrom;
            }
            set
            {
                if ((this._SumFrom != value))
                {
                    this.SendPropertyChanging();
                    this._SumFrom = value;
                    this.SendPropertyChanged("SumFrom");
                }
            }
        }

        /// <summary>
        /// SumSpec allows up to nvarchar(1024) and may be null; the setter passes any string
        /// through unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumSpec", DbType="nvarchar(1024)")]
        public string SumSpec
        {
            get
            {
                return this._SumSpec;
            }
            set
            {
                if ((this._SumSpec != value))
                {
                    this.SendPropertyChanging();
                    this._SumSpec = value;
                    this.SendPropertyChanged("SumSpec");
                }
            }
        }

        /// <summary>
        /// A bool maps to a Bit NOT NULL column, true stored as 1 and false as 0, so this property
        /// never reads back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
        public System.Nullable<int> ActVatId
        {
            get
            {
                return this._ActVatId;
            }
            set
            {
                if ((this._ActVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ActVatId = value;
                    this.SendPropertyChanged("ActVatId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic", DbType="Bit NOT NULL")]
        public bool Automatic
        {
            get
            {
                return this._Automatic;
            }
            set
            {
                if ((this._Automatic != value))
                {
                    this.SendPropertyChanging();
                    this._Automatic = value;
                    this.SendPropertyChanged("Automatic");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimConfId", DbType="Int")]
        public System.Nullable<int> DimConfId
        {
            get
            {
                return this._DimConfId;
            }
            set
            {
                if ((this._DimConfId != value))
                {
                    this.SendPropertyChanging();
                    this._DimConfId = value;
                    this.SendPropertyChanged("DimConfId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportPageBreak", DbType="Bit NOT NULL")]
        public bool ReportPageBreak
        {
            get
            {
                return this._ReportPageBreak;
            }
            set
            {
                if ((this._ReportPageBreak != value))
                {
                    this.SendPropertyChanging();
                    this._ReportPageBreak = value;
                    this.SendPropertyChanged("ReportPageBreak");
                }
            }
        }

        /// <summary>
        /// ReportIndentation, ReportLineFeed, LineStyle and LineNum are all nullable ints, so null
        /// and 0 are separate values here and in the table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportIndentation", DbType="Int")]
        public System.Nullable<int> ReportIndentation
        {
            get
            {
                return this._ReportIndentation;
            }
            set
            {
                if ((this._ReportIndentation != value))
                {
                    this.SendPropertyChanging();
                    this._ReportIndentation = value;
                    this.SendPropertyChanged("ReportIndentation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLineFeed", DbType="Int")]
        public System.Nullable<int> ReportLineFeed
        {
            get
            {
                return this._ReportLineFeed;
            }
            set
            {
                if ((this._ReportLineFeed != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLineFeed = value;
                    this.SendPropertyChanged("ReportLineFeed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineStyle", DbType="Int")]
        public System.Nullable<int> LineStyle
        {
            get
            {
                return this._LineStyle;
            }
            set
            {
                if ((this._LineStyle != value))
                {
                    this.SendPropertyChanging();
                    this._LineStyle = value;
                    this.SendPropertyChanged("LineStyle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                if ((this._LineNum != value))
                {
                    this.SendPropertyChanging();
                    this._LineNum = value;
                    this.SendPropertyChanged("LineNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPostingType", DbType="Int")]
        public System.Nullable<int> DefaultPostingType
        {
            get
            {
                return this._DefaultPostingType;
            }
            set
            {
                if ((this._DefaultPostingType != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultPostingType = value;
                    this.SendPropertyChanged("DefaultPostingType");
                }
            }
        }

        /// <summary>
        /// BudgetAcc follows the same Bit NOT NULL mapping as IsBlocked; a new object writes false
        /// unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAcc", DbType="Bit NOT NULL")]
        public bool BudgetAcc
        {
            get
            {
                return this._BudgetAcc;
            }
            set
            {
                if ((this._BudgetAcc != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetAcc = value;
                    this.SendPropertyChanged("BudgetAcc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRequered", DbType="BigInt")]
        public System.Nullable<long> DimRequered
        {
            get
            {
                return this._DimRequered;
            }
            set
            {
                // Nullable<long> uses the same lifted comparison as the int columns: two nulls are
                // equal, and null against any number counts as a change.
                if ((this._DimRequered != value))
                {
                    this.SendPropertyChanging();
                    this._DimRequered = value;
                    this.SendPropertyChanged("DimRequered");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNotAllowed", DbType="BigInt")]
        public System.Nullable<long> DimNotAllowed
        {
            get
            {
                return this._DimNotAllowed;
            }
            set
            {
                if ((this._DimNotAllowed != value))
                {
                    this.SendPropertyChanging();
                    this._DimNotAllowed = value;
                    this.SendPropertyChanged("DimNotAllowed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd1", DbType="NVarChar(50)")]
        public string Cd1
        {
            get
            {
                return this._Cd1;
            }
            set
            {
                // Each _Cd setter works on its own field only; setting Cd1 raises events for Cd1
                // alone and leaves Cd2 to Cd5 untouched.
                if ((this._Cd1 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd1 = value;
                    this.SendPropertyChanged("Cd1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd2", DbType="NVarChar(50)")]
        public string Cd2
        {
            get
            {
                return this._Cd2;
            }
            set
            {
                if ((this._Cd2 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd2 = value;
                    this.SendPropertyChanged("Cd2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd3", DbType="NVarChar(50)")]
        public string Cd3
        {
            get
            {
                return this._Cd3;
            }
            set
            {
                if ((this._Cd3 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd3 = value;
                    this.SendPropertyChanged("Cd3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd4", DbType="NVarChar(50)")]
        public string Cd4
        {
            get
            {
                return this._Cd4;
            }
            set
            {
                if ((this._Cd4 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd4 = value;
                    this.SendPropertyChanged("Cd4");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd5", DbType="NVarChar(50)")]
        public string Cd5
        {
            get
            {
                return this._Cd5;
            }
            set
            {
                if ((this._Cd5 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd5 = value;
                    this.SendPropertyChanged("Cd5");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // Nullable<DateTime> equality compares ticks only, so a value differing just in
                // its Kind counts as equal and raises no events.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no length limit, so any non-null string or null can be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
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
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// RepGrpId1 to RepGrpId5 are five separate nullable ints; no code here links them or
        /// checks one against another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId1", DbType="Int")]
        public System.Nullable<int> RepGrpId1
        {
            get
            {
                return this._RepGrpId1;
            }
            set
            {
                if ((this._RepGrpId1 != value))
                {
                    this.SendPropertyChanging();
                    this._RepGrpId1 = value;
                    this.SendPropertyChanged("RepGrpId1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId2", DbType="Int")]
        public System.Nullable<int> RepGrpId2
        {
            get
            {
                return this._RepGrpId2;
            }
            set
            {
                if ((this._RepGrpId2 != value))
                {
                    this.SendPropertyChanging();
                    this._RepGrpId2 = value;
                    this.SendPropertyChanged("RepGrpId2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId3", DbType="Int")]
        public System.Nullable<int> RepGrpId3
        {
            get
            {
                return this._RepGrpId3;
            }
            set
            {
                if ((this._RepGrpId3 != value))
                {
                    this.SendPropertyChanging();
                    this._RepGrpId3 = value;
                    this.SendPropertyChanged("RepGrpId3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId4", DbType="Int")]
        public System.Nullable<int> RepGrpId4
        {
            get
            {
                return this._RepGrpId4;
            }
            set
            {
                if ((this._RepGrpId4 != value))
                {
                    this.SendPropertyChanging();
                    this._RepGrpId4 = value;
                    this.SendPropertyChanged("RepGrpId4");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId5", DbType="Int")]
        public System.Nullable<int> RepGrpId5
        {
            get
            {
                return this._RepGrpId5;
            }
            set
            {
                if ((this._RepGrpId5 != value))
                {
                    this.SendPropertyChanging();
                    this._RepGrpId5 = value;
                    this.SendPropertyChanged("RepGrpId5");
                }
            }
        }

        /// <summary>
        /// The last mapped column; like the other Bit NOT NULL columns it starts false on a new
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingGroup", DbType="Bit NOT NULL")]
        public bool IsReportingGroup
        {
            get
            {
                return this._IsReportingGroup;
            }
            set
            {
                if ((this._IsReportingGroup != value))
                {
                    this.SendPropertyChanging();
                    this._IsReportingGroup = value;
                    this.SendPropertyChanged("IsReportingGroup");
                }
            }
        }

        /// <summary>
        /// Stays null until something subscribes; while nothing does, the setters only write their
        /// fields.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers first because invoking a null event throws
        /// NullReferenceException. It is virtual, so a subclass can add work, but an override that
        /// skips the base call stops change notices from reaching any listener.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the shared changing arguments, each call allocates new arguments carrying the
        /// property name, so listeners learn exactly which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Joins the two required string columns with " - ", for example AccNo "1000" and AccDesc
        /// "Cash" give "1000 - Cash". Calling ToString on a null AccNo or AccDesc throws
        /// NullReferenceException, so both must be set first.
        /// </summary>
        public override string ToString()
        {
            return AccNo.ToString() + " - " + AccDesc.ToString();
        }
    }

    /// <summary>
    /// Maps to dbo.SysJobtype with the same change-notification pattern as FinAccount, over three
    /// columns: an identity key, a required name and a required flag.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobtype")]
    public class SysJobtype : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// This static instance belongs to SysJobtype alone and is not shared with FinAccount; it
        /// also carries an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds 0 on a new object until the database generates the key on insert and it is copied
        /// back.
        /// </summary>
        private int _JobTypeID;

        private string _JobtypeNavn;

        private bool _JobtypeAktiv;

        /// <summary>
        /// Leaves JobtypeNavn null and JobtypeAktiv false, so the name has to be set before
        /// ToString or an insert into its NOT NULL column.
        /// </summary>
        public SysJobtype()
        {
        }

        /// <summary>
        /// Same identity key mapping as FinAccount.AccId: not sent in an INSERT, and refreshed from
        /// the database after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int JobTypeID
        {
            get
            {
                return this._JobTypeID;
            }
            set
            {
                if ((this._JobTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeID = value;
                    this.SendPropertyChanged("JobTypeID");
                }
            }
        }

        /// <summary>
        /// Marked CanBeNull=false over nvarchar(255) NOT NULL, yet the setter neither rejects null
        /// nor checks the length; those limits only apply in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string JobtypeNavn
        {
            get
            {
                return this._JobtypeNavn;
            }
            set
            {
                // Ordinal string comparison, as in FinAccount: an equal string raises nothing, and
                // a case-only change raises both events.
                if ((this._JobtypeNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobtypeNavn = value;
                    this.SendPropertyChanged("JobtypeNavn");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL, so the flag is always true or false and defaults to false on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeAktiv", DbType="Bit NOT NULL")]
        public bool JobtypeAktiv
        {
            get
            {
                return this._JobtypeAktiv;
            }
            set
            {
                if ((this._JobtypeAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._JobtypeAktiv = value;
                    this.SendPropertyChanged("JobtypeAktiv");
                }
            }
        }

        /// <summary>
        /// Null until a listener subscribes; a tracking DataContext attaches here to learn of
        /// edits.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the shared empty-named arguments, so listeners learn only that this job type is
        /// about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new arguments on each call so the changed property's name reaches the listeners.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// string.ToString returns the same string, so "Design" gives "Design"; the call only adds
        /// a NullReferenceException when JobtypeNavn is null.
        /// </summary>
        public override string ToString()
        {
            return JobtypeNavn.ToString();
        }
    }

}
