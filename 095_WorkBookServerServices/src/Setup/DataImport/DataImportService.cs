/*
 * Declares two LINQ to SQL entity classes, ImpInv and ImpFinAccount, mapped to the tables
 * dbo.ImpInv and dbo.ImpFinAccount. Each class is split into two partial parts. One part attaches
 * display attributes through a nested metadata class, and the other maps backing fields to
 * columns. Each mapped setter compares the incoming value with its backing field and, only on a
 * change, raises PropertyChanging before the write and PropertyChanged after it, which lets a
 * DataContext tracking these objects record edits. The metadata properties pair with the entity
 * properties by name, so both parts must keep identical property names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;


namespace WorkBook.Server.Services.Setup.DataImport
{
    #region Metadata

    // The MetadataTypeAttribute identifies ImpInvMetadata as the class
    // that carries additional metadata for the ImpInv class.
    [MetadataType(typeof(ImpInvMetadata))]
    [GridDefaultVisibility(true)]
    public partial class ImpInv
    {

        // Metadata classes are not meant to be instantiated.
        internal sealed class ImpInvMetadata
        {

            /// <summary>
            /// The private constructor stops the class from being instantiated; it is referenced
            /// only as a type, through typeof in the MetadataType attribute above, whose properties
            /// are read by reflection.
            /// </summary>
            private ImpInvMetadata()
            {
            }

            /// <summary>
            /// Metadata properties are typed object because DataAnnotations pairs them with entity
            /// properties by name alone; this RecId pairs with the entity RecId, whose storage
            /// field is _RowId, so the header key here says ROWID while ImpFinAccount uses RECID at
            /// the same index.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object RecId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(1)]
            public object CompId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVNUM")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(2)]
            public object InvNum { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_CUSTNUM")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(3)]
            public object CustNum { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(4)]
            public object JobNum { get; set; }

            /// <summary>
            /// ColumnDisplayIndex values in this class run from 0 to 14 without gaps or repeats,
            /// one for each of the fifteen mapped properties of the table part.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_INVDATE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(5)]
            public object InvDate { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVTYPE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(6)]
            public object InvType { get; set; }

            /// <summary>
            /// The header key for Aid ends in 2, unlike the property name; the key is passed to
            /// ColumnHeader as it stands.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_AID2")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(7)]
            public object Aid { get; set; }

            /// <summary>
            /// The three amount columns sit together at indices 8 to 10 and are all editable;
            /// nothing in this class derives AmountTotal from AmountNet and AmountVat.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_AMOUNTNET")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(8)]
            public object AmountNet { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_AMOUNTVAT")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(9)]
            public object AmountVat { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_AMOUNTTOTAL")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(10)]
            public object AmountTotal { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COMMENT")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(11)]
            public object Comment { get; set; }

            /// <summary>
            /// IsCreated and RecId are the two read-only entries in this class; ErrorNo and
            /// ErrorMsg, which follow at 13 and 14, stay editable.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(12)]
            public object IsCreated { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(13)]
            public object ErrorNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(14)]
            public object ErrorMsg { get; set; }

        }
    }

    #endregion
}

namespace WorkBook.Server.Services.Setup.DataImport
{
    #region Metadata

    // The MetadataTypeAttribute identifies ImpFinAccountMetadata as the class
    // that carries additional metadata for the ImpFinAccount class.
    [MetadataType(typeof(ImpFinAccountMetadata))]
    [GridDefaultVisibility(true)]
    public partial class ImpFinAccount
    {

        // Metadata classes are not meant to be instantiated.
        internal sealed class ImpFinAccountMetadata
        {

            /// <summary>
            /// Follows the same non-instantiable pattern as ImpInvMetadata: only the type is used,
            /// by the MetadataType attribute on ImpFinAccount.
            /// </summary>
            private ImpFinAccountMetadata()
            {
            }

            /// <summary>
            /// Here the header key matches the property name RecId, and the entity's storage field
            /// is also named _RecId.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_RECID")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object RecId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(1)]
            public object CompId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACCNO")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(2)]
            public object AccNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACCTYPE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(3)]
            public object AccType { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACCDESC")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(4)]
            public object AccDesc { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SUMFROMACCNO")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(5)]
            public object SumFromAccNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REPORTPAGEBREAK")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(6)]
            public object ReportPageBreak { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REPORTINDENTATION")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(7)]
            public object ReportIndentation { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REPORTLINEFEED")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(8)]
            public object ReportLineFeed { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_LINENUM")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(9)]
            public object LineNum { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_LINESTYLE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(10)]
            public object LineStyle { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACCID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(11)]
            public object AccId { get; set; }

            /// <summary>
            /// IsCreated, ErrorNo and ErrorMsg take indices 12 to 14 here, just as in
            /// ImpInvMetadata, and IsCreated is again read-only next to RecId.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(12)]
            public object IsCreated { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(13)]
            public object ErrorNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(14)]
            public object ErrorMsg { get; set; }
        }
    }

    #endregion
}

#region Table ImpInv

namespace WorkBook.Server.Services.Setup.DataImport
{

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpInv")]
    public partial class ImpInv : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared event-args instance with an empty property name is reused for every
        /// PropertyChanging notification, so raising the event before a change allocates nothing; a
        /// listener cannot tell from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field for RecId; the column mapping reaches it through Storage="_RowId", so
        /// renaming the field also means changing that string.
        /// </summary>
        private int _RowId;

        /// <summary>
        /// Nullable fields mirror columns that allow NULL and start as null on a new instance,
        /// while the non-nullable int and bool fields start at 0 and false.
        /// </summary>
        private System.Nullable<int> _CompId;

        /// <summary>
        /// String fields are null on a new instance; the NVarChar lengths are declared only in the
        /// column attributes, and these setters do not check them.
        /// </summary>
        private string _InvNum;

        private string _CustNum;

        private string _JobNum;

        private System.Nullable<System.DateTime> _InvDate;

        private System.Nullable<int> _InvType;

        private System.Nullable<int> _Aid;

        /// <summary>
        /// decimal? pairs with the SQL Money type, which keeps four decimal places; this class does
        /// not round values that have a larger scale.
        /// </summary>
        private System.Nullable<decimal> _AmountNet;

        private System.Nullable<decimal> _AmountVat;

        private System.Nullable<decimal> _AmountTotal;

        private string _Comment;

        /// <summary>
        /// A plain bool matching Bit NOT NULL, so a new row starts with IsCreated false.
        /// </summary>
        private bool _IsCreated;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        /// <summary>
        /// The constructor does no work; LINQ to SQL uses a parameterless constructor to
        /// materialize rows and then fills the storage fields named in the column attributes
        /// directly, without going through the setters.
        /// </summary>
        public ImpInv()
        {
        }


        /// <summary>
        /// RecId is the identity primary key. IsDbGenerated means the database supplies the value
        /// on insert, and AutoSync.OnInsert copies the generated value back into _RowId afterwards.
        /// Until then, a new ImpInv reads 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                // The equality test turns a same-value assignment into a no-op: writing 7 over 7
                // raises neither event, so the change tracker sees no edit.
                if ((this._RowId != value))
                {
                    // PropertyChanging fires before the field is overwritten, so a subscriber such
                    // as a DataContext can still capture the original value; raising it after the
                    // assignment would expose only the new value.
                    this.SendPropertyChanging();
                    this._RowId = value;
                    // The name passed is the property name RecId, not the storage name _RowId,
                    // since listeners refer to properties.
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // For int? the comparison is lifted. Null against null counts as equal and raises
                // nothing, while a change from null to 0, or from 0 to null, raises both events.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Storage ties this property to _InvNum; a value longer than the 50 characters declared in
        /// DbType passes through this setter unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNum", DbType="NVarChar(50)")]
        public string InvNum
        {
            get
            {
                return this._InvNum;
            }
            set
            {
                // Strings compare by value with !=, so assigning an equal but separate string
                // instance raises no events.
                if ((this._InvNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvNum = value;
                    this.SendPropertyChanged("InvNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustNum", DbType="NVarChar(50)")]
        public string CustNum
        {
            get
            {
                return this._CustNum;
            }
            set
            {
                if ((this._CustNum != value))
                {
                    this.SendPropertyChanging();
                    this._CustNum = value;
                    this.SendPropertyChanged("CustNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNum", DbType="NVarChar(50)")]
        public string JobNum
        {
            get
            {
                return this._JobNum;
            }
            set
            {
                if ((this._JobNum != value))
                {
                    this.SendPropertyChanging();
                    this._JobNum = value;
                    this.SendPropertyChanged("JobNum");
                }
            }
        }

        /// <summary>
        /// InvDate is stored as SQL DateTime, whose range and precision are narrower than those of
        /// System.DateTime; the setter neither clamps nor rounds the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same tick count with a
                // different Kind counts as unchanged and raises no events.
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvType", DbType="Int")]
        public System.Nullable<int> InvType
        {
            get
            {
                return this._InvType;
            }
            set
            {
                if ((this._InvType != value))
                {
                    this.SendPropertyChanging();
                    this._InvType = value;
                    this.SendPropertyChanged("InvType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int")]
        public System.Nullable<int> Aid
        {
            get
            {
                return this._Aid;
            }
            set
            {
                if ((this._Aid != value))
                {
                    this.SendPropertyChanging();
                    this._Aid = value;
                    this.SendPropertyChanged("Aid");
                }
            }
        }

        /// <summary>
        /// The three Money columns are independent: setting AmountNet leaves AmountVat and
        /// AmountTotal untouched, so keeping them consistent is up to the code that sets them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountNet", DbType="Money")]
        public System.Nullable<decimal> AmountNet
        {
            get
            {
                return this._AmountNet;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.0 to 10.00 raises no
                // events even though the scale differs.
                if ((this._AmountNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmountNet = value;
                    this.SendPropertyChanged("AmountNet");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountVat", DbType="Money")]
        public System.Nullable<decimal> AmountVat
        {
            get
            {
                return this._AmountVat;
            }
            set
            {
                if ((this._AmountVat != value))
                {
                    this.SendPropertyChanging();
                    this._AmountVat = value;
                    this.SendPropertyChanged("AmountVat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountTotal", DbType="Money")]
        public System.Nullable<decimal> AmountTotal
        {
            get
            {
                return this._AmountTotal;
            }
            set
            {
                if ((this._AmountTotal != value))
                {
                    this.SendPropertyChanging();
                    this._AmountTotal = value;
                    this.SendPropertyChanged("AmountTotal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                // Switching false to true raises each event once; setting true again afterwards
                // does nothing.
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// ErrorMsg shares the 255-character declaration used by Comment; ErrorNo and ErrorMsg are
        /// separate columns, and neither setter updates the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Declared for INotifyPropertyChanging; SendPropertyChanging in this class hands
        /// subscribers the shared empty-name args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Declared for INotifyPropertyChanged; each raise carries the name that the calling setter
        /// passes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this just before writing its field; the method is virtual, so a
        /// derived class can change or extend the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // With no subscribers the event is null and the call is skipped, so an instance
                // outside any tracking context pays only for the null check.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notification, this allocates new args on each call, so the property
        /// name reaches listeners.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Raised after the field already holds the new value, so a handler that reads the
                // property back sees the updated value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#endregion
#region Table ImpFinAccount

namespace WorkBook.Server.Services.Setup.DataImport
{

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpFinAccount")]
    public partial class ImpFinAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Uses the same empty-name args pattern as ImpInv, but this static field belongs to
        /// ImpFinAccount alone.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Unlike ImpInv, the storage field name matches the property name RecId.
        /// </summary>
        private int _RecId;

        private System.Nullable<int> _CompId;

        private string _AccNo;

        private System.Nullable<int> _AccType;

        private string _AccDesc;

        /// <summary>
        /// SumFromAccNo is an Int column even though AccNo is an nvarchar(50) string, so relating
        /// the two needs a conversion.
        /// </summary>
        private System.Nullable<int> _SumFromAccNo;

        /// <summary>
        /// ReportPageBreak and IsCreated are the two bool fields in this class; both map to Bit NOT
        /// NULL and start false, while the other report settings are nullable ints.
        /// </summary>
        private bool _ReportPageBreak;

        private System.Nullable<int> _ReportIndentation;

        private System.Nullable<int> _ReportLineFeed;

        private System.Nullable<int> _LineNum;

        private System.Nullable<int> _LineStyle;

        private System.Nullable<int> _AccId;

        private bool _IsCreated;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        /// <summary>
        /// Parameterless constructor used when LINQ to SQL materializes dbo.ImpFinAccount rows; it
        /// sets nothing, so every field keeps its default until the storage fields are filled.
        /// </summary>
        public ImpFinAccount()
        {
        }

        /// <summary>
        /// Identity primary key, read back into _RecId after an insert through AutoSync.OnInsert; a
        /// new, unsaved ImpFinAccount reports 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int")]
        public System.Nullable<int> AccType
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

        /// <summary>
        /// AccDesc is declared with 200 characters, fewer than the 255 of ErrorMsg; the setter
        /// checks neither limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="NVarChar(200)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumFromAccNo", DbType="Int")]
        public System.Nullable<int> SumFromAccNo
        {
            get
            {
                return this._SumFromAccNo;
            }
            set
            {
                if ((this._SumFromAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._SumFromAccNo = value;
                    this.SendPropertyChanged("SumFromAccNo");
                }
            }
        }

        /// <summary>
        /// This setter uses the same guard as the others, so writing false over false, as on a
        /// freshly created object, raises nothing.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each ImpFinAccount setter calls this before assigning; listeners receive the shared
        /// empty args and learn which property changed only from the PropertyChanged event that
        /// follows.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the assignment with the property name given by the setter, for example
        /// "AccId" when AccId changes from null to 3.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#endregion
