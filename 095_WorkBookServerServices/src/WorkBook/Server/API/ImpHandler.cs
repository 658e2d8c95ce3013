/*
 * Two entity classes map rows of the dbo.ImpVouch and dbo.ImpContacts tables for LINQ to SQL
 * through Table and Column attributes, and they expose those rows to WCF Data Services with RecId
 * as the entity key. Each column is held in a private field. Its public property reads the field
 * directly. Its setter raises PropertyChanging, stores the value and then raises PropertyChanged,
 * and it does so only when the new value differs from the stored one. LINQ to SQL change tracking
 * relies on that order. The two classes share no state and do not refer to each other.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Services.Common;
using System.Web.Services;
using System.Web.UI;

using WorkBook.Utility;

using WorkBook.StorageProvider;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Activation;

namespace WorkBook.Server.API
{
    /// <summary>
    /// Entity for one dbo.ImpVouch row. DataServiceKey names RecId as the key WCF Data Services
    /// uses to address a single entity, so RecId must stay unique and must exist on the class. The
    /// class implements INotifyPropertyChanging, so a DataContext can wait for the first change
    /// notification before it copies the original values of a tracked instance.
    /// </summary>
    [Table(Name="dbo.ImpVouch")]
    [DataServiceKey("RecId")]
    public class ImpVouch : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is raised for every property, carrying an empty property name. LINQ
        /// to SQL only needs to know that some change is about to happen, not which property, so
        /// one allocation can serve all setters and all instances.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Backing field for the identity key. It stays 0 on a new instance until an insert is
        /// submitted and the database value is read back.
        /// </summary>
        private int _RecId;
        
        private string _CreditorNum;
        
        private string _VouchNum;
        
        private string _JobNum;
        
        /// <summary>
        /// Nullable value-type fields correspond to columns declared without NOT NULL, so a
        /// database NULL arrives here as a null value rather than as 0 or a default date.
        /// </summary>
        private System.Nullable<int> _AId;
        
        private System.Nullable<System.DateTime> _RegDate;
        
        private System.Nullable<decimal> _AmountNet;
        
        private System.Nullable<decimal> _AmountVat;
        
        private System.Nullable<decimal> _AmountSale;
        
        private string _SupplementalDescr;
        
        private string _InvoiceNum;
        
        private System.Nullable<System.DateTime> _InvoiceDate;
        
        private System.Nullable<int> _CompId;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<int> _JournNo;
        
        /// <summary>
        /// Non-nullable because the column is Bit NOT NULL, so a new instance starts at false.
        /// </summary>
        private bool _IsCreated;
        
        private System.Nullable<int> _ErrorNo;
        
        private string _ErrorMsg;
        
        private string _InvoiceNumFixed;
        
        private System.Nullable<int> _SyncStatus;

        /// <summary>
        /// Leaves every field at its default: RecId 0, strings and nullable values null, IsCreated
        /// false. The database defines no other defaults here.
        /// </summary>
        public ImpVouch()
        {
        }

        /// <summary>
        /// Storage makes LINQ to SQL read and write _RecId directly when it loads rows, so loading
        /// a row raises no change events. IsDbGenerated and AutoSync.OnInsert tell it that SQL
        /// Server assigns the IDENTITY value on insert, and that the value is written back into the
        /// field after SubmitChanges. A value set by hand before an insert is therefore not the one
        /// that ends up in the row.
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
                // Setting the same value again is a no-op. For example, if RecId is 5 and 5 is
                // assigned again, neither event fires and the entity is not marked as modified by
                // this setter.
                if ((this._RecId != value))
                {
                    // PropertyChanging must fire before the field changes. A tracking DataContext
                    // uses that moment to snapshot the original values, and raising it after the
                    // assignment would capture the new value as the original, so the update would
                    // be computed wrongly.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// For strings, != compares by value and is case-sensitive. Assigning a different string
        /// object with the same characters raises nothing, while "ab" and "AB" count as a change.
        /// The NVarChar(50) length is only declared in the mapping, and this setter does not check
        /// or trim it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorNum", DbType="NVarChar(50)")]
        public string CreditorNum
        {
            get
            {
                return this._CreditorNum;
            }
            set
            {
                if ((this._CreditorNum != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorNum = value;
                    this.SendPropertyChanged("CreditorNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNum", DbType="NVarChar(50)")]
        public string VouchNum
        {
            get
            {
                return this._VouchNum;
            }
            set
            {
                if ((this._VouchNum != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNum = value;
                    this.SendPropertyChanged("VouchNum");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                // Lifted Nullable comparison decides whether a change happened. Changing null to 3
                // or 3 to null counts as a change, and so does 3 to 4. null to null and 3 to 3 do
                // not, so assigning null to a column that is already null raises no events.
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// The decimal value maps to a SQL Money column. The setter applies no rounding or range
        /// check, so precision limits are applied only by the database when the row is written.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountSale", DbType="Money")]
        public System.Nullable<decimal> AmountSale
        {
            get
            {
                return this._AmountSale;
            }
            set
            {
                if ((this._AmountSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmountSale = value;
                    this.SendPropertyChanged("AmountSale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplementalDescr", DbType="NVarChar(255)")]
        public string SupplementalDescr
        {
            get
            {
                return this._SupplementalDescr;
            }
            set
            {
                if ((this._SupplementalDescr != value))
                {
                    this.SendPropertyChanging();
                    this._SupplementalDescr = value;
                    this.SendPropertyChanged("SupplementalDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNum", DbType="NVarChar(50)")]
        public string InvoiceNum
        {
            get
            {
                return this._InvoiceNum;
            }
            set
            {
                if ((this._InvoiceNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNum = value;
                    this.SendPropertyChanged("InvoiceNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                if ((this._InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
        public System.Nullable<int> JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Unlike the nullable columns, this one can never hold NULL. Setting false on a new
        /// instance changes nothing, so neither event fires.
        /// </summary>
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

        /// <summary>
        /// ErrorNo and ErrorMsg are independent columns, and no setter here keeps them consistent
        /// with each other or with IsCreated. Each one raises its own change events only when its
        /// own value differs.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumFixed", DbType="NVarChar(50)")]
        public string InvoiceNumFixed
        {
            get
            {
                return this._InvoiceNumFixed;
            }
            set
            {
                if ((this._InvoiceNumFixed != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumFixed = value;
                    this.SendPropertyChanged("InvoiceNumFixed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncStatus", DbType="Int")]
        public System.Nullable<int> SyncStatus
        {
            get
            {
                return this._SyncStatus;
            }
            set
            {
                if ((this._SyncStatus != value))
                {
                    this.SendPropertyChanging();
                    this._SyncStatus = value;
                    this.SendPropertyChanged("SyncStatus");
                }
            }
        }
        
        /// <summary>
        /// Raised by every setter through SendPropertyChanging, before the field is overwritten.
        /// Subscribers receive the shared args object, whose PropertyName is empty.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after the field is overwritten, with the real property name, for example
        /// "AmountVat".
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires only when a handler is attached, and does nothing otherwise, so an entity that is
        /// not tracked by a DataContext or bound to anything pays only the null check. It is
        /// virtual so a derived type can change how the notification is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new event arguments on each call because the name varies. Like
        /// SendPropertyChanging, it does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Entity for one dbo.ImpContacts row, built on the same pattern as ImpVouch: field-backed
    /// mapped properties, a setter order of changing, assign, changed, and RecId as both the
    /// database identity key and the WCF Data Services key.
    /// </summary>
    [Table(Name="dbo.ImpContacts")]
    [DataServiceKey("RecId")]
    public class ImpContact : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared per class. ImpVouch keeps its own separate static instance of the same kind.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// As in ImpVouch, nullable ints stand for Int columns that allow NULL.
        /// </summary>
        private System.Nullable<int> _ResTypeId;

        private string _RefNum;

        private string _ContactName;

        private string _EmployPosition;

        private string _Email;

        private string _Mobile;

        private string _Tel;

        private string _Fax;

        private string _AdrLine1;

        private string _AdrLine2;

        private string _Postcode;

        private string _City;

        private string _CountryCode;

        private string _Comment;

        /// <summary>
        /// Bit NOT NULL column, so it defaults to false and cannot represent NULL.
        /// </summary>
        private bool _IsCreated;

        private System.Nullable<int> _ResId;

        /// <summary>
        /// Declared late among the fields, which has no effect on the mapping. The ColumnAttribute
        /// on RecId, not field order, makes it the primary key.
        /// </summary>
        private int _RecId;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        private System.Nullable<int> _RessParentId;

        /// <summary>
        /// No initialization is done, so all columns start at their CLR defaults until they are
        /// assigned or loaded by LINQ to SQL through the Storage fields.
        /// </summary>
        public ImpContact()
        {
        }

        /// <summary>
        /// Mapped as a plain Int column. No foreign-key association is declared, so nothing here
        /// loads or checks a related row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResTypeId", DbType="Int")]
        public System.Nullable<int> ResTypeId
        {
            get
            {
                return this._ResTypeId;
            }
            set
            {
                if ((this._ResTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._ResTypeId = value;
                    this.SendPropertyChanged("ResTypeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum", DbType="NVarChar(50)")]
        public string RefNum
        {
            get
            {
                return this._RefNum;
            }
            set
            {
                if ((this._RefNum != value))
                {
                    this.SendPropertyChanging();
                    this._RefNum = value;
                    this.SendPropertyChanged("RefNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(255)")]
        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                if ((this._ContactName != value))
                {
                    this.SendPropertyChanging();
                    this._ContactName = value;
                    this.SendPropertyChanged("ContactName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployPosition", DbType="NVarChar(255)")]
        public string EmployPosition
        {
            get
            {
                return this._EmployPosition;
            }
            set
            {
                if ((this._EmployPosition != value))
                {
                    this.SendPropertyChanging();
                    this._EmployPosition = value;
                    this.SendPropertyChanged("EmployPosition");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(50)")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if ((this._Fax != value))
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(50)")]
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

        /// <summary>
        /// NVarChar(MAX) is the only unbounded text column in either class. Every other string
        /// column here declares a maximum length of 50 or 255 characters.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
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

        /// <summary>
        /// Same identity setup as ImpVouch.RecId. The database generates the value on insert, and
        /// AutoSync.OnInsert copies it back into _RecId through Storage without going through this
        /// setter, so no change events fire for that write-back.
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
                // An assignment that differs, such as 0 to 12, raises both events in order.
                // Changing a key on an attached entity is normally rejected by LINQ to SQL when
                // changes are submitted.
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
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
        
        /// <summary>
        /// Another plain nullable Int column with no declared association. The name is taken
        /// exactly from the Column mapping, and changing it without changing the table would break
        /// the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessParentId", DbType="Int")]
        public System.Nullable<int> RessParentId
        {
            get
            {
                return this._RessParentId;
            }
            set
            {
                if ((this._RessParentId != value))
                {
                    this.SendPropertyChanging();
                    this._RessParentId = value;
                    this.SendPropertyChanged("RessParentId");
                }
            }
        }
        
        /// <summary>
        /// Same contract as in ImpVouch. Handlers see an empty PropertyName because the shared
        /// static args object is used.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised from every setter before the assignment, and only when a handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raised after the assignment with the property name passed by the setter. Each setter
        /// passes a literal that must match its own property name for data binding to refresh the
        /// right value.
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
