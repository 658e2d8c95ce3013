/*
 * Maps rows of the dbo.Ress table for LINQ to SQL as resources that can own inbox auto-import
 * rules and OAuth2 user settings, and can form a parent/child tree through ParentResId. The
 * constructor builds each collection as an EntitySet with attach and detach callbacks. Adding an
 * item runs the attach callback, which sets the item's back-reference to this resource, and that
 * reference's setter then copies RessID into the item's foreign key; removing an item runs the
 * detach callback, which clears the back-reference. All five mapped columns use UpdateCheck.Never,
 * so an update of this entity does not compare them with database values to detect concurrent
 * changes.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class RessAutoImport : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _RessID;
        
        private short _RessTypeID;
        
        private bool _RessAktiv;
        
        private string _Email;
        
        private System.Nullable<int> _ParentResId;
        
        /// <summary>
        /// This holds the rules whose ResourceId equals this RessID. The callbacks below keep it in
        /// sync with each rule's RessAutoImport property.
        /// </summary>
        private EntitySet<InboxAutoImportRule> _InboxAutoImportRules;
        
        /// <summary>
        /// ChildResources and ParentResource are the two ends of one self-association named
        /// RessAutoImport_RessAutoImport: a child's ParentResId holds this RessID.
        /// </summary>
        private EntitySet<RessAutoImport> _ChildResources;
        
        private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;
        
        private EntityRef<RessAutoImport> _ParentResource;

        public RessAutoImport()
        {
            // The callbacks are bound to this instance, so every Add or Remove on a collection
            // points the item's back-reference at this resource or away from it.
            this._InboxAutoImportRules = new System.Data.Linq.EntitySet<InboxAutoImportRule>(new System.Action<InboxAutoImportRule>(this.attach_InboxAutoImportRules), new System.Action<InboxAutoImportRule>(this.detach_InboxAutoImportRules));
            this._ChildResources = new System.Data.Linq.EntitySet<RessAutoImport>(new System.Action<RessAutoImport>(this.attach_ChildResources), new System.Action<RessAutoImport>(this.detach_ChildResources));
            this._Oauth2UserSettings = new System.Data.Linq.EntitySet<Oauth2UserSetting>(new System.Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new System.Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
            this._ParentResource = default(EntityRef<RessAutoImport>);
        }
        
        /// <summary>
        /// This is an identity key: the database assigns it on insert and AutoSync.OnInsert reads
        /// it back, so it is 0 on a new resource until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short RessTypeID
        {
            get
            {
                return this._RessTypeID;
            }
            set
            {
                if ((this._RessTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._RessTypeID = value;
                    this.SendPropertyChanged("RessTypeID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv
        {
            get
            {
                return this._RessAktiv;
            }
            set
            {
                if ((this._RessAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._ParentResId;
            }
            set
            {
                if ((this._ParentResId != value))
                {
                    // This blocks changes to the raw parent key while a parent object is loaded or
                    // assigned, since the two would then disagree. Assign ParentResource instead.
                    if ((this._ParentResource.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ParentResId = value;
                    this.SendPropertyChanged("ParentResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessAutoImport_InboxAutoImportRule", Storage="_InboxAutoImportRules", ThisKey="RessID", OtherKey="ResourceId")]
        public EntitySet<InboxAutoImportRule> InboxAutoImportRules
        {
            get
            {
                return this._InboxAutoImportRules;
            }
            set
            {
                // Assign replaces the collection's contents with those of the given sequence
                // rather than replacing the EntitySet instance, so the callbacks wired in the
                // constructor stay in place.
                this._InboxAutoImportRules.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessAutoImport_RessAutoImport", Storage="_ChildResources", ThisKey="RessID", OtherKey="ParentResId")]
        public EntitySet<RessAutoImport> ChildResources
        {
            get
            {
                return this._ChildResources;
            }
            set
            {
                this._ChildResources.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessAutoImport_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="RessID", OtherKey="ResourceId")]
        public EntitySet<Oauth2UserSetting> Oauth2UserSettings
        {
            get
            {
                return this._Oauth2UserSettings;
            }
            set
            {
                this._Oauth2UserSettings.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessAutoImport_RessAutoImport", Storage="_ParentResource", ThisKey="ParentResId", OtherKey="RessID", IsForeignKey=true)]
        public RessAutoImport ParentResource
        {
            get
            {
                return this._ParentResource.Entity;
            }
            set
            {
                RessAutoImport previousValue = this._ParentResource.Entity;
                // This also runs on the first assignment of an unloaded reference, so assigning
                // null to it marks the reference assigned and clears ParentResId.
                if (((previousValue != value) 
                            || (this._ParentResource.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. detach_ChildResources on the old
                        // parent then sets this property to null, finds nothing to change, and
                        // returns.
                        this._ParentResource.Entity = null;
                        previousValue.ChildResources.Remove(this);
                    }
                    // The parent is stored before Add for the same reason. attach_ChildResources
                    // on the new parent sets this property to that parent again, and the nested
                    // call ends because previousValue already equals value.
                    this._ParentResource.Entity = value;
                    if ((value != null))
                    {
                        value.ChildResources.Add(this);
                        // For example, setting a resource whose RessID is 7 as the parent gives
                        // this resource ParentResId 7 and puts it in that parent's ChildResources.
                        this._ParentResId = value.RessID;
                    }
                    else
                    {
                        this._ParentResId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ParentResource");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// PropertyChanging is raised on this resource because its collection changes. The rule's
        /// own setter then handles the rule's key and notifications.
        /// </summary>
        private void attach_InboxAutoImportRules(InboxAutoImportRule entity)
        {
            this.SendPropertyChanging();
            entity.RessAutoImport = this;
        }
        
        /// <summary>
        /// This runs when a rule is removed from InboxAutoImportRules. Clearing the rule's
        /// RessAutoImport also sets its ResourceId to null.
        /// </summary>
        private void detach_InboxAutoImportRules(InboxAutoImportRule entity)
        {
            this.SendPropertyChanging();
            entity.RessAutoImport = null;
        }
        
        /// <summary>
        /// This sets the child's ParentResource, whose setter copies this RessID into the child's
        /// ParentResId.
        /// </summary>
        private void attach_ChildResources(RessAutoImport entity)
        {
            this.SendPropertyChanging();
            entity.ParentResource = this;
        }
        
        /// <summary>
        /// This runs when a child is removed from ChildResources. Setting its ParentResource to
        /// null also sets its ParentResId to null.
        /// </summary>
        private void detach_ChildResources(RessAutoImport entity)
        {
            this.SendPropertyChanging();
            entity.ParentResource = null;
        }
        
        /// <summary>
        /// This runs when a setting is added to Oauth2UserSettings and points the setting's
        /// RessAutoImport reference at this resource.
        /// </summary>
        private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
        {
            this.SendPropertyChanging();
            entity.RessAutoImport = this;
        }
        
        /// <summary>
        /// This runs when a setting is removed from Oauth2UserSettings and clears its reference to
        /// this resource, following the same pattern as the rule and child callbacks above.
        /// </summary>
        private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
        {
            this.SendPropertyChanging();
            entity.RessAutoImport = null;
        }
    }

}
