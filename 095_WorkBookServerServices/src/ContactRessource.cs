/*
 * Maps one row of dbo.Ress to an object that LINQ to SQL can track. Each backing field sits behind
 * a property whose ColumnAttribute names the column and its type, and whose setter raises
 * PropertyChanging before a real change and PropertyChanged after it. Two EntityRef fields hold
 * the county and state lookups, joined on CountryCountyId and CountryStateId, and each is kept in
 * step with a back-reference on the other object. Most columns are marked UpdateCheck.Never;
 * RessUse and PostTitle are not. UserPWFake has no mapping and exists only in memory.
 */
namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class ContactRessource : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing field for the identity key; it is 0 on a new instance until the database assigns
        /// a value on insert.
        /// </summary>
        private int _RessourceID;
        
        private string _Name;
        
        private short _RessourceType;
        
        private string _Adress1;
        
        private string _Adress2;
        
        private string _CountryCode;
        
        private string _PostCode;
        
        private string _City;
        
        private string _Website;
        
        private string _Phone1;
        
        private string _Phone2;
        
        private string _MobilePhone;
        
        private string _Fax;
        
        /// <summary>
        /// The nullable fields map nullable Int or DateTime columns, where null stands for a NULL
        /// column value.
        /// </summary>
        private Nullable<int> _IndustryCode;
        
        /// <summary>
        /// A plain bool, because its column is Bit NOT NULL; a new instance starts as false.
        /// </summary>
        private bool _Active;
        
        private string _Email;
        
        private Nullable<int> _ParentRessourceId;
        
        private string _Initials;
        
        private Nullable<int> _UpdateId;
        
        private Nullable<System.DateTime> _UpdateDate;

        private bool _RessUse;

        private string _PostTitle;

        private Nullable<int> _CountryStateId;
        
        private Nullable<int> _CountryCountyId;
        
        private string _Comment;
        
        private string _UserLogin;
        
        private Nullable<int> _PortalId;
        
        private EntityRef<ContactRessourceCountryCounty> _CountryCounty;
        
        private EntityRef<ContactRessourceCountryState> _CountryState;
        
        #region Konstruktorer
        /// <summary>
        /// Both association holders start empty, with no entity and no loaded or assigned value, so
        /// the setters below treat them as not yet assigned.
        /// </summary>
        public ContactRessource()
        {
            this._CountryCounty = default(EntityRef<ContactRessourceCountryCounty>);
            this._CountryState = default(EntityRef<ContactRessourceCountryState>);
        }
        #endregion 
        #region Egenskaber
        /// <summary>
        /// Identity primary key. IsDbGenerated together with AutoSync.OnInsert makes LINQ to SQL
        /// read the new value back into RessourceID after the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessID", Storage="_RessourceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessourceID
        {
            get
            {
                return this._RessourceID;
            }
            set
            {
                // Only a differing value raises events. PropertyChanging fires before the field
                // changes, so a tracking context can save the old value, and PropertyChanged
                // carries the property name afterwards.
                if ((this._RessourceID != value))
                {
                    this.SendPropertyChanging();
                    this._RessourceID = value;
                    this.SendPropertyChanged("RessourceID");
                }
            }
        }
        
        /// <summary>
        /// Maps RessNavn, which is NOT NULL and up to 255 characters. GetContactRessources filters
        /// on it with Contains and sorts its results by it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RessNavn", Storage = "_Name", DbType = "nvarchar(255) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Strings compare by value, so assigning an equal string from another instance
                // raises no events.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// A SmallInt column. GetContactRessources compares it with an int filter and also requires
        /// the value 10 for rows found under a parent id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RessTypeID", Storage = "_RessourceType", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short RessourceType
        {
            get
            {
                return this._RessourceType;
            }
            set
            {
                if ((this._RessourceType != value))
                {
                    this.SendPropertyChanging();
                    this._RessourceType = value;
                    this.SendPropertyChanged("RessourceType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AdrL1", Storage = "_Adress1", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Adress1
        {
            get
            {
                return this._Adress1;
            }
            set
            {
                if ((this._Adress1 != value))
                {
                    this.SendPropertyChanging();
                    this._Adress1 = value;
                    this.SendPropertyChanged("Adress1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AdrL2", Storage = "_Adress2", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Adress2
        {
            get
            {
                return this._Adress2;
            }
            set
            {
                if ((this._Adress2 != value))
                {
                    this.SendPropertyChanging();
                    this._Adress2 = value;
                    this.SendPropertyChanged("Adress2");
                }
            }
        }

        /// <summary>
        /// Maps LandekodeID with room for five characters; the setter itself does not check the
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "LandekodeID", Storage = "_CountryCode", DbType = "nvarchar(5)", UpdateCheck = UpdateCheck.Never)]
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
        /// Maps PostKodeID, an nvarchar(50) column that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PostKodeID", Storage = "_PostCode", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string PostCode
        {
            get
            {
                return this._PostCode;
            }
            set
            {
                if ((this._PostCode != value))
                {
                    this.SendPropertyChanging();
                    this._PostCode = value;
                    this.SendPropertyChanged("PostCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ByNavn", Storage = "_City", DbType = "nvarchar(150)", UpdateCheck = UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Webadr", Storage = "_Website", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Website
        {
            get
            {
                return this._Website;
            }
            set
            {
                if ((this._Website != value))
                {
                    this.SendPropertyChanging();
                    this._Website = value;
                    this.SendPropertyChanged("Website");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Tel1", Storage = "_Phone1", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Phone1
        {
            get
            {
                return this._Phone1;
            }
            set
            {
                if ((this._Phone1 != value))
                {
                    this.SendPropertyChanging();
                    this._Phone1 = value;
                    this.SendPropertyChanged("Phone1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Tel2", Storage = "_Phone2", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Phone2
        {
            get
            {
                return this._Phone2;
            }
            set
            {
                if ((this._Phone2 != value))
                {
                    this.SendPropertyChanging();
                    this._Phone2 = value;
                    this.SendPropertyChanged("Phone2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "TelMobil", Storage = "_MobilePhone", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
        public string MobilePhone
        {
            get
            {
                return this._MobilePhone;
            }
            set
            {
                if ((this._MobilePhone != value))
                {
                    this.SendPropertyChanging();
                    this._MobilePhone = value;
                    this.SendPropertyChanged("MobilePhone");
                }
            }
        }

        /// <summary>
        /// Fax and the later columns without a Name map to a column named like their property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Fax", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "BranchekodeID", Storage = "_IndustryCode", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> IndustryCode
        {
            get
            {
                return this._IndustryCode;
            }
            set
            {
                // Nullable comparison: assigning null when the field already holds null, or 5 when
                // it holds 5, counts as equal and raises nothing, while a change from null to 5
                // raises both events.
                if ((this._IndustryCode != value))
                {
                    this.SendPropertyChanging();
                    this._IndustryCode = value;
                    this.SendPropertyChanged("IndustryCode");
                }
            }
        }

        /// <summary>
        /// GetContactRessources filters on this flag by status code, and UpdateContactRessource
        /// counts only active rows when it looks for a duplicate login.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RessAktiv", Storage = "_Active", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                if ((this._Active != value))
                {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "nvarchar(255)", UpdateCheck = UpdateCheck.Never)]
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
        /// Points to another row of the same table. The contact-text search collects these values,
        /// and the parent filter matches on them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ParentResId", Storage = "_ParentRessourceId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> ParentRessourceId
        {
            get
            {
                return this._ParentRessourceId;
            }
            set
            {
                if ((this._ParentRessourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ParentRessourceId = value;
                    this.SendPropertyChanged("ParentRessourceId");
                }
            }
        }

        /// <summary>
        /// InsertContactRessource fills this only when no other row has the same initials, so it
        /// can stay null or keep the value the client sent. The column holds 10 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ResInitials", Storage = "_Initials", DbType = "NVarChar(10)", UpdateCheck = UpdateCheck.Never)]
        public string Initials
        {
            get
            {
                return this._Initials;
            }
            set
            {
                if ((this._Initials != value))
                {
                    this.SendPropertyChanging();
                    this._Initials = value;
                    this.SendPropertyChanged("Initials");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> UpdateId
        {
            get
            {
                return this._UpdateId;
            }
            set
            {
                if ((this._UpdateId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// With no UpdateCheck set, the LINQ to SQL default Always applies: on update the original
        /// value goes into the WHERE clause, and a mismatch shows up as a change conflict. With no
        /// Name or DbType set, the column is RessUse and its type is inferred from bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUse")]
        public bool RessUse
        {
            get
            {
                return this._RessUse;
            }
            set
            {
                if ((this._RessUse != value))
                {
                    this.SendPropertyChanging();
                    this._RessUse = value;
                    this.SendPropertyChanged("RessUse");
                }
            }
        }

        /// <summary>
        /// Uses the same default update check as RessUse, here on an nvarchar(255) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="nvarchar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryStateId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCountyId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> CountryCountyId
        {
            get
            {
                return this._CountryCountyId;
            }
            set
            {
                if ((this._CountryCountyId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX), so unlike the other text columns it has no fixed length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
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
        /// UpdateContactRessource rejects a change to this value when an active row already holds
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserLogin", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PortalId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> PortalId
        {
            get
            {
                return this._PortalId;
            }
            set
            {
                if ((this._PortalId != value))
                {
                    this.SendPropertyChanging();
                    this._PortalId = value;
                    this.SendPropertyChanged("PortalId");
                }
            }
        }

        /// <summary>
        /// One county per row, matched on CountryCountyId on both sides. IsForeignKey is false, so
        /// the key is not held on this side in the mapping. GetContactRessources loads this
        /// association with each row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ContactRessource_ContactRessourceCountryCounty", Storage = "_CountryCounty", ThisKey = "CountryCountyId", OtherKey = "CountryCountyId", IsUnique = true, IsForeignKey = false)]
        public ContactRessourceCountryCounty CountryCounty
        {
            get
            {
                return this._CountryCounty.Entity;
            }
            set
            {
                ContactRessourceCountryCounty previousValue = this._CountryCounty.Entity;
                // The body runs when the object differs or nothing has been loaded or assigned
                // yet, so even a first assignment of null marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._CountryCounty.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old county's back-reference is cleared first, so that county no longer
                    // points back to this row.
                    if ((previousValue != null))
                    {
                        this._CountryCounty.Entity = null;
                        previousValue.ContactRessource = null;
                    }
                    // This only links the objects; CountryCountyId keeps its value unless it is
                    // set directly.
                    this._CountryCounty.Entity = value;
                    if ((value != null))
                    {
                        value.ContactRessource = this;
                    }
                    this.SendPropertyChanged("CountryCounty");
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as CountryCounty, for the state lookup joined on
        /// CountryStateId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ContactRessource_ContactRessourceCountryState", Storage = "_CountryState", ThisKey = "CountryStateId", OtherKey = "CountryStateId", IsUnique = true, IsForeignKey = false)]
        public ContactRessourceCountryState CountryState
        {
            get
            {
                return this._CountryState.Entity;
            }
            set
            {
                ContactRessourceCountryState previousValue = this._CountryState.Entity;
                if (((previousValue != value) 
                            || (this._CountryState.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CountryState.Entity = null;
                        previousValue.ContactRessource = null;
                    }
                    this._CountryState.Entity = value;
                    if ((value != null))
                    {
                        value.ContactRessource = this;
                    }
                    this.SendPropertyChanged("CountryState");
                }
            }
        }
        #endregion
        #region Hændelser (delt med entitetsmelding)
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes one shared argument with an empty name, so listeners learn only that something on
        /// this row is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call builds new arguments that carry the property name; with no subscribers,
        /// nothing is allocated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region Henholdsvis
        /// <summary>
        /// Static and shared by every instance, since its empty name never varies.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion



        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL neither reads nor writes it. GetContactRessources
        /// sets it to a fixed mask after loading, and changing it raises no events.
        /// </summary>
        public string UserPWFake { get; set; }
    }

}
