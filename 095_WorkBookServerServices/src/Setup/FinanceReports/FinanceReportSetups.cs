/*
 * Maps two report-setup tables, dbo.RepSetupGrp and dbo.RepSetupData, to LINQ to SQL entities that
 * share one change-notification pattern. Each setter compares the new value with its backing field
 * and, only when they differ, raises PropertyChanging, writes the field and raises PropertyChanged
 * with the property name. Both tables have a RepSetupId column and an IDENTITY key that the
 * database assigns on insert and LINQ to SQL copies back into the object. Each entity also names a
 * nested metadata class through MetadataType, which DataAnnotations-aware code reads to find
 * attributes for the entity's properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.FinanceReports
{

    /// <summary>
    /// MetadataType points DataAnnotations consumers at RepSetupGrpMetadata. Attributes placed on
    /// its properties are matched to this class's properties by name, so the two property lists
    /// must stay aligned.
    /// </summary>
    [MetadataType(typeof(RepSetupGrp.RepSetupGrpMetadata))]
    [Table(Name = "dbo.RepSetupGrp")]
    public class RepSetupGrp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One nameless args instance is shared by every setter, so PropertyChanging does not
        /// identify the property; PropertyChanged does.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RepSetupId;

        private int _GrpId;

        private Nullable<int> _GrpNum;

        private string _GrpName;

        private string _GrpDescr;

        private int _DtlType;

        private Nullable<int> _AmountFormat;

        private bool _FormatBold;

        private bool _FormatItalic;

        private Nullable<int> _FormatBackColor;

        private Nullable<int> _FormatIndent;

        /// <summary>
        /// The nullable column is held as a System.Data.Linq.Binary, so this field is null when the
        /// row has no value.
        /// </summary>
        private Binary _FormatBackColorHex;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LINQ to SQL creates loaded entities through this constructor. A new group starts with
        /// GrpId 0, DtlType 0, both format flags false and the nullable fields null.
        /// </summary>
        public RepSetupGrp()
        {
        }

        [Column(Storage = "_RepSetupId", DbType = "Int NOT NULL")]
        public int RepSetupId
        {
            get
            {
                return this._RepSetupId;
            }
            set
            {
                if (this._RepSetupId != value)
                {
                    this.SendPropertyChanging();
                    this._RepSetupId = value;
                    this.SendPropertyChanged("RepSetupId");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated on an IDENTITY column keeps GrpId out of the INSERT, and AutoSync.OnInsert
        /// reads the generated value back afterwards, so a new group reads 0 until its insert is
        /// submitted.
        /// </summary>
        [Column(Storage = "_GrpId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int GrpId
        {
            get
            {
                return this._GrpId;
            }
            set
            {
                if (this._GrpId != value)
                {
                    // Changing runs before the write and Changed after it, so listeners see the
                    // old value first and the new one second.
                    this.SendPropertyChanging();
                    this._GrpId = value;
                    this.SendPropertyChanged("GrpId");
                }
            }
        }

        [Column(Storage = "_GrpNum", DbType = "Int")]
        public Nullable<int> GrpNum
        {
            get
            {
                return this._GrpNum;
            }
            set
            {
                // Lifted comparison: null to null raises nothing, while null to 2 or 2 to null
                // raises both events.
                if (this._GrpNum != value)
                {
                    this.SendPropertyChanging();
                    this._GrpNum = value;
                    this.SendPropertyChanged("GrpNum");
                }
            }
        }

        /// <summary>
        /// No CanBeNull setting, so null is allowed. The setter does not check length against the
        /// column's 128 characters, or GrpDescr's 500.
        /// </summary>
        [Column(Storage = "_GrpName", DbType = "NVarChar(128)")]
        public string GrpName
        {
            get
            {
                return this._GrpName;
            }
            set
            {
                if (this._GrpName != value)
                {
                    this.SendPropertyChanging();
                    this._GrpName = value;
                    this.SendPropertyChanged("GrpName");
                }
            }
        }

        [Column(Storage = "_GrpDescr", DbType = "NVarChar(500)")]
        public string GrpDescr
        {
            get
            {
                return this._GrpDescr;
            }
            set
            {
                if (this._GrpDescr != value)
                {
                    this.SendPropertyChanging();
                    this._GrpDescr = value;
                    this.SendPropertyChanged("GrpDescr");
                }
            }
        }

        /// <summary>
        /// DtlType, FormatBold and FormatItalic map to NOT NULL columns, and their C# types cannot
        /// be null, so an object inserted without them stores 0, false and false.
        /// </summary>
        [Column(Storage = "_DtlType", DbType = "Int NOT NULL")]
        public int DtlType
        {
            get
            {
                return this._DtlType;
            }
            set
            {
                if (this._DtlType != value)
                {
                    this.SendPropertyChanging();
                    this._DtlType = value;
                    this.SendPropertyChanged("DtlType");
                }
            }
        }

        [Column(Storage = "_AmountFormat", DbType = "Int")]
        public Nullable<int> AmountFormat
        {
            get
            {
                return this._AmountFormat;
            }
            set
            {
                if (this._AmountFormat != value)
                {
                    this.SendPropertyChanging();
                    this._AmountFormat = value;
                    this.SendPropertyChanged("AmountFormat");
                }
            }
        }

        [Column(Storage = "_FormatBold", DbType = "Bit NOT NULL")]
        public bool FormatBold
        {
            get
            {
                return this._FormatBold;
            }
            set
            {
                if (this._FormatBold != value)
                {
                    this.SendPropertyChanging();
                    this._FormatBold = value;
                    this.SendPropertyChanged("FormatBold");
                }
            }
        }

        [Column(Storage = "_FormatItalic", DbType = "Bit NOT NULL")]
        public bool FormatItalic
        {
            get
            {
                return this._FormatItalic;
            }
            set
            {
                if (this._FormatItalic != value)
                {
                    this.SendPropertyChanging();
                    this._FormatItalic = value;
                    this.SendPropertyChanged("FormatItalic");
                }
            }
        }

        /// <summary>
        /// FormatBackColor and FormatIndent are nullable ints kept independently of
        /// FormatBackColorHex; setting one does not change the others.
        /// </summary>
        [Column(Storage = "_FormatBackColor", DbType = "Int")]
        public Nullable<int> FormatBackColor
        {
            get
            {
                return this._FormatBackColor;
            }
            set
            {
                if (this._FormatBackColor != value)
                {
                    this.SendPropertyChanging();
                    this._FormatBackColor = value;
                    this.SendPropertyChanged("FormatBackColor");
                }
            }
        }

        [Column(Storage = "_FormatIndent", DbType = "Int")]
        public Nullable<int> FormatIndent
        {
            get
            {
                return this._FormatIndent;
            }
            set
            {
                if (this._FormatIndent != value)
                {
                    this.SendPropertyChanging();
                    this._FormatIndent = value;
                    this.SendPropertyChanged("FormatIndent");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic-concurrency check LINQ to SQL
        /// adds to the WHERE clause of UPDATE and DELETE. The other columns keep the default check,
        /// so a concurrent change to any of them makes SubmitChanges report a conflict. The column
        /// is a fixed four-byte binary.
        /// </summary>
        [Column(Storage = "_FormatBackColorHex", DbType = "Binary(4)", CanBeNull = true, UpdateCheck = UpdateCheck.Never)]
        public Binary FormatBackColorHex
        {
            get
            {
                return this._FormatBackColorHex;
            }
            set
            {
                // Binary defines its own equality operators that compare contents, so assigning
                // another Binary with the same bytes raises no events.
                if (this._FormatBackColorHex != value)
                {
                    this.SendPropertyChanging();
                    this._FormatBackColorHex = value;
                    this.SendPropertyChanged("FormatBackColorHex");
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanging only when a handler is attached; subclasses may override it to
        /// act around the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh args from the setter's string literal, so a property rename must update
        /// that literal too.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Metadata

        /// <summary>
        /// The private constructor means this class is never instantiated. It exists only so its
        /// properties can carry annotations for RepSetupGrp, and its names and types mirror the
        /// entity's columns.
        /// </summary>
        internal sealed class RepSetupGrpMetadata
        {
            private RepSetupGrpMetadata()
            {
            }

            public Nullable<int> AmountFormat { get; set; }

            public int DtlType { get; set; }

            public Nullable<int> FormatBackColor { get; set; }

            public Binary FormatBackColorHex { get; set; }

            public bool FormatBold { get; set; }

            public Nullable<int> FormatIndent { get; set; }

            public bool FormatItalic { get; set; }

            public string GrpDescr { get; set; }

            public int GrpId { get; set; }

            public string GrpName { get; set; }

            public Nullable<int> GrpNum { get; set; }

            public int RepSetupId { get; set; }
        }

        #endregion

	}

    /// <summary>
    /// Maps dbo.RepSetupData rows, keyed by RowId, with two required ints, four nullable int slots
    /// and two nullable strings of up to 200 characters. MetadataType points annotation readers at
    /// RepSetupDataMetadata.
    /// </summary>
    [MetadataType(typeof(RepSetupData.RepSetupDataMetadata))]
    [Table(Name = "dbo.RepSetupData")]
    public class RepSetupData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The same shared, nameless changing args used by RepSetupGrp; PropertyChanging here does
        /// not name the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RowId;

        private int _RepSetupId;

        private int _SpecNum;

        private Nullable<int> _ValNum1;

        private Nullable<int> _ValNum2;

        private Nullable<int> _ValNum3;

        private Nullable<int> _ValNum4;

        private string _ValCd1;

        private string _ValCd2;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used by LINQ to SQL for loaded rows; a new object starts with RowId, RepSetupId and
        /// SpecNum at 0 and the value slots null.
        /// </summary>
        public RepSetupData()
        {
        }

        /// <summary>
        /// IDENTITY key generated by the database: it is left out of the INSERT and copied back by
        /// AutoSync.OnInsert, so a new row reads 0 until submitted.
        /// </summary>
        [Column(Storage = "_RowId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if (this._RowId != value)
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// RepSetupId and SpecNum are NOT NULL ints, so an object inserted without setting them
        /// stores 0 for each.
        /// </summary>
        [Column(Storage = "_RepSetupId", DbType = "Int NOT NULL")]
        public int RepSetupId
        {
            get
            {
                return this._RepSetupId;
            }
            set
            {
                if (this._RepSetupId != value)
                {
                    this.SendPropertyChanging();
                    this._RepSetupId = value;
                    this.SendPropertyChanged("RepSetupId");
                }
            }
        }

        [Column(Storage = "_SpecNum", DbType = "Int NOT NULL")]
        public int SpecNum
        {
            get
            {
                return this._SpecNum;
            }
            set
            {
                if (this._SpecNum != value)
                {
                    this.SendPropertyChanging();
                    this._SpecNum = value;
                    this.SendPropertyChanged("SpecNum");
                }
            }
        }

        [Column(Storage = "_ValNum1", DbType = "Int")]
        public Nullable<int> ValNum1
        {
            get
            {
                return this._ValNum1;
            }
            set
            {
                // Lifted comparison on Nullable<int>, the same for ValNum2 to ValNum4: only a
                // change in value or in nullness raises the events.
                if (this._ValNum1 != value)
                {
                    this.SendPropertyChanging();
                    this._ValNum1 = value;
                    this.SendPropertyChanged("ValNum1");
                }
            }
        }

        [Column(Storage = "_ValNum2", DbType = "Int")]
        public Nullable<int> ValNum2
        {
            get
            {
                return this._ValNum2;
            }
            set
            {
                if (this._ValNum2 != value)
                {
                    this.SendPropertyChanging();
                    this._ValNum2 = value;
                    this.SendPropertyChanged("ValNum2");
                }
            }
        }

        [Column(Storage = "_ValNum3", DbType = "Int")]
        public Nullable<int> ValNum3
        {
            get
            {
                return this._ValNum3;
            }
            set
            {
                if (this._ValNum3 != value)
                {
                    this.SendPropertyChanging();
                    this._ValNum3 = value;
                    this.SendPropertyChanged("ValNum3");
                }
            }
        }

        [Column(Storage = "_ValNum4", DbType = "Int")]
        public Nullable<int> ValNum4
        {
            get
            {
                return this._ValNum4;
            }
            set
            {
                if (this._ValNum4 != value)
                {
                    this.SendPropertyChanging();
                    this._ValNum4 = value;
                    this.SendPropertyChanged("ValNum4");
                }
            }
        }

        /// <summary>
        /// Up to 200 characters and nullable, as is ValCd2; the setter checks neither, so over-long
        /// values are only refused when changes are submitted.
        /// </summary>
        [Column(Storage = "_ValCd1", DbType = "NVarChar(200)")]
        public string ValCd1
        {
            get
            {
                return this._ValCd1;
            }
            set
            {
                if (this._ValCd1 != value)
                {
                    // Changing fires before the field is replaced, so listeners can still read the
                    // old text.
                    this.SendPropertyChanging();
                    this._ValCd1 = value;
                    this.SendPropertyChanged("ValCd1");
                }
            }
        }

        [Column(Storage = "_ValCd2", DbType = "NVarChar(200)")]
        public string ValCd2
        {
            get
            {
                return this._ValCd2;
            }
            set
            {
                if (this._ValCd2 != value)
                {
                    this.SendPropertyChanging();
                    this._ValCd2 = value;
                    this.SendPropertyChanged("ValCd2");
                }
            }
        }

        /// <summary>
        /// Fires only when a handler is attached; overridable by subclasses.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Carries the property name passed as a literal by each setter.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Metadata

        /// <summary>
        /// Never instantiated because of its private constructor. It exists only so annotations on
        /// its properties can attach to the matching RepSetupData properties by name.
        /// </summary>
        internal sealed class RepSetupDataMetadata
        {
            private RepSetupDataMetadata()
            {
            }

            public int RepSetupId { get; set; }

            public int RowId { get; set; }

            public int SpecNum { get; set; }

            public string ValCd1 { get; set; }

            public string ValCd2 { get; set; }

            public Nullable<int> ValNum1 { get; set; }

            public Nullable<int> ValNum2 { get; set; }

            public Nullable<int> ValNum3 { get; set; }

            public Nullable<int> ValNum4 { get; set; }
        }

        #endregion

	}

}
