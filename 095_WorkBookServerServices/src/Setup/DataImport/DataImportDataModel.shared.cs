/*
 * Maps database rows to objects using LINQ to SQL for a data-import setup, with annotation-based
 * display metadata for each mapped type. GetImportSetupMappingTargetColumnsResult is a plain
 * two-field row shape that raises no notifications. ImpEmp is a row of the dbo.ImpEmp table. Every
 * ImpEmp setter that sees a new value raises PropertyChanging, stores the field, then raises
 * PropertyChanged, so a tracking DataContext can record the old state before the change. Each type
 * names a nested metadata class through MetadataType, and that class carries attributes matched to
 * entity properties by property name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// Row shape with a column name and an optional description; it has no Table attribute and no
    /// change notification. The metadata class marks ColumnName as the key.
    /// </summary>
    [MetadataType(typeof(GetImportSetupMappingTargetColumnsResult.GetImportSetupMappingTargetColumnsResultMetaData))]
    public class GetImportSetupMappingTargetColumnsResult
    {
        /// <summary>
        /// Backing field that LINQ to SQL fills directly through the Storage setting on ColumnName.
        /// </summary>
        private string _ColumnName;

        /// <summary>
        /// Backing field for ColumnDescr; unlike ColumnName it may stay null.
        /// </summary>
        private string _ColumnDescr;

        /// <summary>
        /// Parameterless constructor, which LINQ to SQL needs to create instances before filling
        /// their fields.
        /// </summary>
        public GetImportSetupMappingTargetColumnsResult()
        {
        }

        /// <summary>
        /// Storage points LINQ to SQL at the field, so results read from the database bypass this
        /// setter; CanBeNull=false and the NOT NULL DbType describe a non-null column of up to 128
        /// characters.
        /// </summary>
        [Column(Storage="_ColumnName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string ColumnName
        {
            get
            {
                return this._ColumnName;
            }
            set
            {
                // String inequality compares values, so assigning an equal string skips the store;
                // with no events in this class the check has no other visible effect.
                if ((this._ColumnName != value))
                {
                    this._ColumnName = value;
                }
            }
        }

        /// <summary>
        /// No CanBeNull and no NOT NULL here, so a null description is a valid mapped value of up
        /// to 250 characters.
        /// </summary>
        [Column(Storage="_ColumnDescr", DbType="nvarchar(250)")]
        public string ColumnDescr
        {
            get
            {
                return this._ColumnDescr;
            }
            set
            {
                if ((this._ColumnDescr != value))
                {
                    this._ColumnDescr = value;
                }
            }
        }

        /// <summary>
        /// Metadata holder named by the MetadataType attribute above; its properties only carry
        /// attributes and are never read for values.
        /// </summary>
        internal sealed class GetImportSetupMappingTargetColumnsResultMetaData
        {
            /// <summary>
            /// Private constructor: the class exists for its attributes, not for instances.
            /// </summary>
            private GetImportSetupMappingTargetColumnsResultMetaData()
            {
            }

            /// <summary>
            /// Key is tied to the outer ColumnName by matching property name, so renaming either
            /// side drops the key marking.
            /// </summary>
            [Key]
            public string ColumnName { get; set; }
        }
    }
    /// <summary>
    /// Entity for the dbo.ImpEmp table, with one mapped property per column and change notification
    /// on each setter. GridDefaultVisibility and the nested ImpEmpMetadata attach display settings
    /// that code outside this class reads.
    /// </summary>
    [Table(Name="dbo.ImpEmp")]
    [MetadataType(typeof(ImpEmp.ImpEmpMetadata))]
    [GridDefaultVisibility(true)]
    public class ImpEmp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging raise, so
        /// handlers learn only that some property of this object is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The field is named _RowId while the public property is RecId; the Column attribute's
        /// Storage setting ties the two together.
        /// </summary>
        private int _RowId;
        
        /// <summary>
        /// Nullable value-type fields map Int columns without NOT NULL; a new instance holds null
        /// in each of them until it is set.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        private System.Nullable<int> _EmpNum;
        
        private string _EmpName;
        
        private string _EmpIni;
        
        private string _AdrLine1;
        
        private string _AdrLine2;
        
        private string _Postcode;
        
        private string _City;
        
        private string _CountryCode;
        
        private string _Tel;
        
        private string _Mobile;
        
        private string _Email;
        
        private System.Nullable<System.DateTime> _EmployDate;
        
        private System.Nullable<System.DateTime> _ExpiryDate;
        
        /// <summary>
        /// Non-nullable to match Bit NOT NULL; a new instance holds false, and that is what gets
        /// written if nothing sets it.
        /// </summary>
        private bool _IsActive;
        
        private System.Nullable<int> _EmpAId;
        
        private System.Nullable<int> _AccessTypeId;
        
        private System.Nullable<int> _SEX;
        
        private string _UserLogin;
        
        private string _UserPW;
        
        private string _PublicNum;
        
        private string _PostTitle;
        
        private System.Nullable<int> _LCID;
        
        private System.Nullable<decimal> _Cost;
        
        private System.Nullable<decimal> _Sale;
        
        private string _EmpPosition;
        
        private System.Nullable<System.DateTime> _DateOfBirth;
        
        /// <summary>
        /// Also Bit NOT NULL and false on a new instance; the metadata marks its property
        /// read-only.
        /// </summary>
        private bool _IsCreated;
        
        private System.Nullable<int> _ResId;
        
        private System.Nullable<int> _ErrorNo;
        
        private string _ErrorMsg;

        /// <summary>
        /// Leaves every field at its default: null for strings and nullable fields, false for both
        /// bools, and 0 for RecId until an insert fills it.
        /// </summary>
        public ImpEmp()
        {
        }
        
        /// <summary>
        /// Identity primary key: IsDbGenerated leaves the value to the database, and
        /// AutoSync.OnInsert has LINQ to SQL read the generated number back into _RowId after an
        /// insert, which raises no events because Storage bypasses the setter.
        /// </summary>
        [Column(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                // Assigning the current value returns with no events, so a DataContext does not
                // count an unchanged value as a change.
                if ((this._RowId != value))
                {
                    // Changing must fire before the field is written, so a tracker that copies the
                    // entity's original values on this event still sees the old value.
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Lifted != on int? treats null and null as equal and null versus a number as different.
        /// Setting null over null raises nothing, while setting 5 over null raises both events.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int")]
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
        
        [Column(Storage="_EmpNum", DbType="Int")]
        public System.Nullable<int> EmpNum
        {
            get
            {
                return this._EmpNum;
            }
            set
            {
                if ((this._EmpNum != value))
                {
                    this.SendPropertyChanging();
                    this._EmpNum = value;
                    this.SendPropertyChanged("EmpNum");
                }
            }
        }
        
        /// <summary>
        /// The 200-character limit in DbType is not checked here; longer text is only rejected by
        /// the database when the row is saved.
        /// </summary>
        [Column(Storage="_EmpName", DbType="NVarChar(200)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                // String != compares contents, so assigning a different string instance with the
                // same characters raises no events.
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters like the other short text columns (country code, phones, login
        /// fields, public number).
        /// </summary>
        [Column(Storage="_EmpIni", DbType="NVarChar(50)")]
        public string EmpIni
        {
            get
            {
                return this._EmpIni;
            }
            set
            {
                if ((this._EmpIni != value))
                {
                    this.SendPropertyChanging();
                    this._EmpIni = value;
                    this.SendPropertyChanged("EmpIni");
                }
            }
        }
        
        [Column(Storage="_AdrLine1", DbType="NVarChar(200)")]
        public string AdrLine1
        {
            get
            {
                return this._AdrLine1;
            }
            set
            {
                if ((this._AdrLine1 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrLine1 = value;
                    this.SendPropertyChanged("AdrLine1");
                }
            }
        }
        
        [Column(Storage="_AdrLine2", DbType="NVarChar(200)")]
        public string AdrLine2
        {
            get
            {
                return this._AdrLine2;
            }
            set
            {
                if ((this._AdrLine2 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrLine2 = value;
                    this.SendPropertyChanged("AdrLine2");
                }
            }
        }
        
        [Column(Storage="_Postcode", DbType="NVarChar(200)")]
        public string Postcode
        {
            get
            {
                return this._Postcode;
            }
            set
            {
                if ((this._Postcode != value))
                {
                    this.SendPropertyChanging();
                    this._Postcode = value;
                    this.SendPropertyChanged("Postcode");
                }
            }
        }
        
        [Column(Storage="_City", DbType="NVarChar(200)")]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                if ((this._City != value))
                {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }
        
        [Column(Storage="_CountryCode", DbType="NVarChar(50)")]
        public string CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {
                if ((this._CountryCode != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("CountryCode");
                }
            }
        }
        
        [Column(Storage="_Tel", DbType="NVarChar(50)")]
        public string Tel
        {
            get
            {
                return this._Tel;
            }
            set
            {
                if ((this._Tel != value))
                {
                    this.SendPropertyChanging();
                    this._Tel = value;
                    this.SendPropertyChanged("Tel");
                }
            }
        }
        
        [Column(Storage="_Mobile", DbType="NVarChar(50)")]
        public string Mobile
        {
            get
            {
                return this._Mobile;
            }
            set
            {
                if ((this._Mobile != value))
                {
                    this.SendPropertyChanging();
                    this._Mobile = value;
                    this.SendPropertyChanged("Mobile");
                }
            }
        }
        
        [Column(Storage="_Email", DbType="NVarChar(200)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// DateTime? compared with lifted !=: two equal dates, or two nulls, count as no change.
        /// </summary>
        [Column(Storage="_EmployDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> EmployDate
        {
            get
            {
                return this._EmployDate;
            }
            set
            {
                if ((this._EmployDate != value))
                {
                    this.SendPropertyChanging();
                    this._EmployDate = value;
                    this.SendPropertyChanged("EmployDate");
                }
            }
        }
        
        [Column(Storage="_ExpiryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ExpiryDate
        {
            get
            {
                return this._ExpiryDate;
            }
            set
            {
                if ((this._ExpiryDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExpiryDate = value;
                    this.SendPropertyChanged("ExpiryDate");
                }
            }
        }
        
        /// <summary>
        /// A plain bool comparison, so only a real flip between true and false raises events.
        /// </summary>
        [Column(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        [Column(Storage="_EmpAId", DbType="Int")]
        public System.Nullable<int> EmpAId
        {
            get
            {
                return this._EmpAId;
            }
            set
            {
                if ((this._EmpAId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpAId = value;
                    this.SendPropertyChanged("EmpAId");
                }
            }
        }
        
        [Column(Storage="_AccessTypeId", DbType="Int")]
        public System.Nullable<int> AccessTypeId
        {
            get
            {
                return this._AccessTypeId;
            }
            set
            {
                if ((this._AccessTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._AccessTypeId = value;
                    this.SendPropertyChanged("AccessTypeId");
                }
            }
        }
        
        [Column(Storage="_SEX", DbType="Int")]
        public System.Nullable<int> SEX
        {
            get
            {
                return this._SEX;
            }
            set
            {
                if ((this._SEX != value))
                {
                    this.SendPropertyChanging();
                    this._SEX = value;
                    this.SendPropertyChanged("SEX");
                }
            }
        }
        
        [Column(Storage="_UserLogin", DbType="NVarChar(50)")]
        public string UserLogin
        {
            get
            {
                return this._UserLogin;
            }
            set
            {
                if ((this._UserLogin != value))
                {
                    this.SendPropertyChanging();
                    this._UserLogin = value;
                    this.SendPropertyChanged("UserLogin");
                }
            }
        }
        
        [Column(Storage="_UserPW", DbType="NVarChar(50)")]
        public string UserPW
        {
            get
            {
                return this._UserPW;
            }
            set
            {
                if ((this._UserPW != value))
                {
                    this.SendPropertyChanging();
                    this._UserPW = value;
                    this.SendPropertyChanged("UserPW");
                }
            }
        }
        
        [Column(Storage="_PublicNum", DbType="NVarChar(50)")]
        public string PublicNum
        {
            get
            {
                return this._PublicNum;
            }
            set
            {
                if ((this._PublicNum != value))
                {
                    this.SendPropertyChanging();
                    this._PublicNum = value;
                    this.SendPropertyChanged("PublicNum");
                }
            }
        }
        
        [Column(Storage="_PostTitle", DbType="NVarChar(200)")]
        public string PostTitle
        {
            get
            {
                return this._PostTitle;
            }
            set
            {
                if ((this._PostTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PostTitle = value;
                    this.SendPropertyChanged("PostTitle");
                }
            }
        }
        
        [Column(Storage="_LCID", DbType="Int")]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps two fraction digits in the database; a value such as 12.345 set here
        /// stays 12.345 in memory until it is saved and read back.
        /// </summary>
        [Column(Storage="_Cost", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Same mapping and compare rules as Cost: lifted != on decimal?, so 10.0 and 10.00 count
        /// as equal and raise no events.
        /// </summary>
        [Column(Storage="_Sale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }
        
        [Column(Storage="_EmpPosition", DbType="NVarChar(200)")]
        public string EmpPosition
        {
            get
            {
                return this._EmpPosition;
            }
            set
            {
                if ((this._EmpPosition != value))
                {
                    this.SendPropertyChanging();
                    this._EmpPosition = value;
                    this.SendPropertyChanged("EmpPosition");
                }
            }
        }
        
        [Column(Storage="_DateOfBirth", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateOfBirth
        {
            get
            {
                return this._DateOfBirth;
            }
            set
            {
                if ((this._DateOfBirth != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfBirth = value;
                    this.SendPropertyChanged("DateOfBirth");
                }
            }
        }
        
        /// <summary>
        /// The setter still raises events even though the metadata marks this column read-only;
        /// that marking applies only to readers of the metadata.
        /// </summary>
        [Column(Storage="_IsCreated", DbType="Bit NOT NULL")]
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
        
        /// <summary>
        /// Nullable Int column; like the other nullable ints it stays null on a new row until
        /// assigned.
        /// </summary>
        [Column(Storage="_ResId", DbType="Int")]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }
        
        [Column(Storage="_ErrorNo", DbType="Int")]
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
        /// Last mapped column, up to 255 characters, and nullable like the other text columns.
        /// </summary>
        [Column(Storage="_ErrorMsg", DbType="NVarChar(255)")]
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
        /// Raised before a field changes, always with the shared empty-name args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a field changes, with the property name (for example "RecId", not "RowId").
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when no handler is attached, so an entity that is not tracked and not bound
        /// raises nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a new PropertyChangedEventArgs on each raise, carrying the public property name
        /// passed by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Display metadata linked through MetadataType; each property name here must match an
        /// ImpEmp property by name, or its attributes are not applied.
        /// </summary>
        internal sealed class ImpEmpMetadata
        {
            /// <summary>
            /// RecId is read-only and takes display index 0; the indexes then run from 0 to 31 in
            /// the same order as the mapped properties.
            /// </summary>
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
            public object RecId {get; set;}

            /// <summary>
            /// Each ColumnHeader value is a key string, not text meant for display.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(1)]
            public object CompId {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMPNUM")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(2)]
            public object EmpNum {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMPNAME")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(3)]
            public object EmpName {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMPINI")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(4)]
            public object EmpIni {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(5)]
            public object AdrLine1 {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(6)]
            public object AdrLine2 {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(7)]
            public object Postcode {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_CITY")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(8)]
            public object City {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(9)]
            public object CountryCode {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_TEL")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(10)]
            public object Tel {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_MOBILE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(11)]
            public object Mobile {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMAIL")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(12)]
            public object Email {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYDATE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(13)]
            public object EmployDate {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EXPIRYDATE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(14)]
            public object ExpiryDate {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_ISACTIVE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(15)]
            public object IsActive {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMPAID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(16)]
            public object EmpAId {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_ACCESSTYPEID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(17)]
            public object AccessTypeId {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_SEX")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(18)]
            public object SEX {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_USERLOGIN")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(19)]
            public object UserLogin {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_USERPW")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(20)]
            public object UserPW {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_PUBLICNUM")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(21)]
            public object PublicNum {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_POSTTITLE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(22)]
            public object PostTitle {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_LCID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(23)]
            public object LCID {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_COST")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(24)]
            public object Cost {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_SALE")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(25)]
            public object Sale {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_EMPPOSITION")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(26)]
            public object EmpPosition {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_DATEOFBIRTH")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(27)]
            public object DateOfBirth {get; set;}

            /// <summary>
            /// IsCreated and RecId are the only two properties marked ReadOnly(true); every other
            /// column is marked ReadOnly(false).
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(28)]
            public object IsCreated {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_RESID")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(29)]
            public object ResId {get; set;}

            [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(30)]
            public object ErrorNo {get; set;}

            /// <summary>
            /// Index 31 is the last one, so the 32 properties take indexes 0 to 31 with no gaps or
            /// repeats.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(31)]
            public object ErrorMsg {get; set;}

            /// <summary>
            /// Private constructor, since the class is read only for its attributes.
            /// </summary>
            private ImpEmpMetadata()
            {
            }
        }
    }
}
