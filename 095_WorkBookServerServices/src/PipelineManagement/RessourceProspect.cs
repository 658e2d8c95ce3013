/*
 * Maps rows of `dbo.Ress` to a LINQ to SQL entity whose properties raise change notifications and
 * which links one-to-one to a responsible employee, a country state and a country county. Every
 * scalar setter does nothing when the value is unchanged. Otherwise it calls the partial Changing
 * hook, raises `PropertyChanging`, writes the field, raises `PropertyChanged` with the property
 * name and calls the partial Changed hook, so a change tracker listening to `PropertyChanging`
 * sees the event before the field changes. The association setters hold the associated entity in
 * an `EntityRef` and keep both sides linked by setting the other entity's `RessourceProspect`
 * back-reference. A nested metadata class tells RIA Services to include the responsible employee
 * when this entity is sent to clients.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Ressourceinformation
    /// </summary>
    [MetadataType(typeof(RessourceProspect.RessourceProspectMetaData))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public partial class RessourceProspect : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// RIA Services reads attributes from this class through `MetadataType`. The private
        /// constructor means it is never instantiated, so only the attributes on its properties
        /// matter.
        /// </summary>
        internal sealed class RessourceProspectMetaData
        {
            private RessourceProspectMetaData()
            {
            }

            /// <summary>
            /// `Include` sends the loaded `EmpResponsibleProspect` to the client along with this
            /// entity. The state and county associations carry no such marker here.
            /// </summary>
            [Include]
            public EmpResponsibleProspect EmpResponsibleProspect { get; set; }
        }

        /// <summary>
        /// One shared instance with an empty property name is reused for every `PropertyChanging`
        /// event, so listeners are not told which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Column attributes name these fields as `Storage`, so LINQ to SQL fills them directly
        /// when loading rows, without going through the setters or raising events.
        /// </summary>
        private int _RessourceID;

        private string _Name;

        private short _RessourceType;

        private string _CountryCode;

        private string _City;

        private string _Website;

        private string _Phone1;

        /// <summary>
        /// Nullable fields match the columns declared without NOT NULL.
        /// </summary>
        private System.Nullable<int> _IndustryCode;

        private System.Nullable<int> _UpdateId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _CountryCountyId;

        private System.Nullable<int> _CountryStateId;

        /// <summary>
        /// Key value matched against `EmpResponsibleProspect.EmpId` by the association below.
        /// </summary>
        private System.Nullable<int> _RessAnsvar;

        /// <summary>
        /// Each `EntityRef` holds the associated entity once it is loaded or assigned; until then
        /// it reports no loaded or assigned value.
        /// </summary>
        private EntityRef<EmpResponsibleProspect> _EmpResponsibleProspect;

        private EntityRef<CountryStateProspect> _CountryStateProspect;

        private EntityRef<CountryCountyProspect> _CountryCountyProspect;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial methods with no implementation are removed by the compiler along with their
        /// calls, so these hooks cost nothing unless another part of the class implements them.
        /// </summary>
        partial void OnRessourceIDChanging(int value);
        partial void OnRessourceIDChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnRessourceTypeChanging(short value);
        partial void OnRessourceTypeChanged();
        partial void OnCountryCodeChanging(string value);
        partial void OnCountryCodeChanged();
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        partial void OnWebsiteChanging(string value);
        partial void OnWebsiteChanged();
        partial void OnPhone1Changing(string value);
        partial void OnPhone1Changed();
        partial void OnIndustryCodeChanging(System.Nullable<int> value);
        partial void OnIndustryCodeChanged();
        partial void OnUpdateIdChanging(System.Nullable<int> value);
        partial void OnUpdateIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnCountryCountyIdChanging(System.Nullable<int> value);
        partial void OnCountryCountyIdChanged();
        partial void OnCountryStateIdChanging(System.Nullable<int> value);
        partial void OnCountryStateIdChanged();
        partial void OnRessAnsvarChanging(System.Nullable<int> value);
        partial void OnRessAnsvarChanged();
        #endregion

        /// <summary>
        /// Default `EntityRef` values have no loaded or assigned entity, so the first assignment to
        /// each association always runs the full setter body.
        /// </summary>
        public RessourceProspect()
        {
            this._EmpResponsibleProspect = default(EntityRef<EmpResponsibleProspect>);
            this._CountryStateProspect = default(EntityRef<CountryStateProspect>);
            this._CountryCountyProspect = default(EntityRef<CountryCountyProspect>);
        }

        /// <summary>
        /// This is an identity primary key. `IsDbGenerated` means the database supplies the value
        /// on insert, and `AutoSync.OnInsert` reads it back into the field afterwards.
        /// `UpdateCheck.Never`, used on every column here, keeps the column out of optimistic
        /// concurrency checks on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RessID", Storage = "_RessourceID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessourceID
        {
            get
            {
                return this._RessourceID;
            }
            set
            {
                // The equality check keeps the same value from raising events or marking the
                // entity as changed.
                if ((this._RessourceID != value))
                {
                    this.OnRessourceIDChanging(value);
                    // `PropertyChanging` must fire while the old value is still in the field.
                    this.SendPropertyChanging();
                    this._RessourceID = value;
                    this.SendPropertyChanged("RessourceID");
                    this.OnRessourceIDChanged();
                }
            }
        }

        /// <summary>
        /// Declared NOT NULL with `CanBeNull` false, up to 255 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RessNavn", Storage = "_Name", DbType = "nvarchar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String `!=` compares contents, so assigning an equal string from another
                // instance raises no events.
                if ((this._Name != value))
                {
                    this.OnNameChanging(value);
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }

        /// <summary>
        /// `short` matches the SmallInt column type.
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
                    this.OnRessourceTypeChanging(value);
                    this.SendPropertyChanging();
                    this._RessourceType = value;
                    this.SendPropertyChanged("RessourceType");
                    this.OnRessourceTypeChanged();
                }
            }
        }

        /// <summary>
        /// The column holds at most five characters.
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
                    this.OnCountryCodeChanging(value);
                    this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("CountryCode");
                    this.OnCountryCodeChanged();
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
                    this.OnCityChanging(value);
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                    this.OnCityChanged();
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
                    this.OnWebsiteChanging(value);
                    this.SendPropertyChanging();
                    this._Website = value;
                    this.SendPropertyChanged("Website");
                    this.OnWebsiteChanged();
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
                    this.OnPhone1Changing(value);
                    this.SendPropertyChanging();
                    this._Phone1 = value;
                    this.SendPropertyChanged("Phone1");
                    this.OnPhone1Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "BranchekodeID", Storage = "_IndustryCode", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> IndustryCode
        {
            get
            {
                return this._IndustryCode;
            }
            set
            {
                // Nullable comparison treats null and 5 as different but null and null as equal,
                // so clearing an already-null value raises nothing.
                if ((this._IndustryCode != value))
                {
                    this.OnIndustryCodeChanging(value);
                    this.SendPropertyChanging();
                    this._IndustryCode = value;
                    this.SendPropertyChanged("IndustryCode");
                    this.OnIndustryCodeChanged();
                }
            }
        }

        /// <summary>
        /// Without a `Name`, the column name is taken from the property name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> UpdateId
        {
            get
            {
                return this._UpdateId;
            }
            set
            {
                if ((this._UpdateId != value))
                {
                    this.OnUpdateIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                    this.OnUpdateIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        /// <summary>
        /// Also serves as `ThisKey` for the county association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCountyId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._CountryCountyId;
            }
            set
            {
                if ((this._CountryCountyId != value))
                {
                    this.OnCountryCountyIdChanging(value);
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                    this.OnCountryCountyIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryStateId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    this.OnCountryStateIdChanging(value);
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                    this.OnCountryStateIdChanged();
                }
            }
        }

        /// <summary>
        /// Also serves as `ThisKey` for the employee association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessAnsvar", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._RessAnsvar;
            }
            set
            {
                if ((this._RessAnsvar != value))
                {
                    this.OnRessAnsvarChanging(value);
                    this.SendPropertyChanging();
                    this._RessAnsvar = value;
                    this.SendPropertyChanged("RessAnsvar");
                    this.OnRessAnsvarChanged();
                }
            }
        }

        /// <summary>
        /// Links `RessAnsvar` to `EmpId` as a unique association, with this side not marked as the
        /// foreign key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RessourceProspect_EmpResponsibleProspect", Storage = "_EmpResponsibleProspect", ThisKey = "RessAnsvar", OtherKey = "EmpId", IsUnique = true, IsForeignKey = false)]
        public EmpResponsibleProspect EmpResponsibleProspect
        {
            get
            {
                return this._EmpResponsibleProspect.Entity;
            }
            set
            {
                EmpResponsibleProspect previousValue = this._EmpResponsibleProspect.Entity;
                // The body also runs when nothing has been loaded or assigned yet, so even
                // assigning null to a fresh ref records it as assigned.
                if (((previousValue != value)
                            || (this._EmpResponsibleProspect.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old entity is detached: the local ref is cleared first, then the old
                    // entity's back-reference is set to null.
                    if ((previousValue != null))
                    {
                        this._EmpResponsibleProspect.Entity = null;
                        previousValue.RessourceProspect = null;
                    }
                    this._EmpResponsibleProspect.Entity = value;
                    if ((value != null))
                    {
                        // Attaching sets the back-reference so both sides agree. For example,
                        // replacing employee D with E leaves `D.RessourceProspect` null and
                        // `E.RessourceProspect` pointing to this entity.
                        value.RessourceProspect = this;
                    }
                    this.SendPropertyChanged("EmpResponsibleProspect");
                }
            }
        }

        /// <summary>
        /// Same pattern as the employee association, matching `CountryStateId` on both sides.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RessourceProspect_CountryStateProspect", Storage = "_CountryStateProspect", ThisKey = "CountryStateId", OtherKey = "CountryStateId", IsUnique = true, IsForeignKey = false)]
        public CountryStateProspect CountryStateProspect
        {
            get
            {
                return this._CountryStateProspect.Entity;
            }
            set
            {
                CountryStateProspect previousValue = this._CountryStateProspect.Entity;
                if (((previousValue != value)
                            || (this._CountryStateProspect.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CountryStateProspect.Entity = null;
                        previousValue.RessourceProspect = null;
                    }
                    this._CountryStateProspect.Entity = value;
                    if ((value != null))
                    {
                        value.RessourceProspect = this;
                    }
                    this.SendPropertyChanged("CountryStateProspect");
                }
            }
        }

        /// <summary>
        /// Same pattern again, matching `CountryCountyId` on both sides.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RessourceProspect_CountryCountyProspect", Storage = "_CountryCountyProspect", ThisKey = "CountryCountyId", OtherKey = "CountryCountyId", IsUnique = true, IsForeignKey = false)]
        public CountryCountyProspect CountryCountyProspect
        {
            get
            {
                return this._CountryCountyProspect.Entity;
            }
            set
            {
                CountryCountyProspect previousValue = this._CountryCountyProspect.Entity;
                if (((previousValue != value)
                            || (this._CountryCountyProspect.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CountryCountyProspect.Entity = null;
                        previousValue.RessourceProspect = null;
                    }
                    this._CountryCountyProspect.Entity = value;
                    if ((value != null))
                    {
                        value.RessourceProspect = this;
                    }
                    this.SendPropertyChanged("CountryCountyProspect");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so derived classes can change how notifications are raised. It sends nothing
        /// when no handler is attached and always passes the shared empty-name arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike `SendPropertyChanging`, this creates new arguments carrying the property name on
        /// every call.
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
