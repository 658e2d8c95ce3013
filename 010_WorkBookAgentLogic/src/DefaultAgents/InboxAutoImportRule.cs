/*
 * Maps a row of dbo.InboxAutoImportRules for LINQ to SQL and links it to its owning resource
 * through two associations, Ress and RessAutoImport. Both use the nullable ResourceId column as
 * the foreign key against RessID. Assigning either association moves the rule from the old owner's
 * InboxAutoImportRules collection to the new one's and copies the owner's RessID into ResourceId,
 * so the key and the object graph stay in step. Once either association has been loaded or
 * assigned, ResourceId can no longer be set directly. Scalar setters raise PropertyChanging before
 * and PropertyChanged after each real change, so change tracking sees the original values.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InboxAutoImportRules")]
    public class InboxAutoImportRule : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _Id;
        
        private System.Nullable<int> _ResourceId;
        
        private int _ReferenceId;
        
        private int _ReferenceType;
        
        /// <summary>
        /// This reference is loaded or explicitly assigned. Its HasLoadedOrAssignedValue, together
        /// with that of _Ress, decides whether ResourceId may still be written directly.
        /// </summary>
        private EntityRef<Ress> _Ress;
        
        private EntityRef<RessAutoImport> _RessAutoImport;

        public InboxAutoImportRule()
        {
            this._Ress = default(EntityRef<Ress>);
            this._RessAutoImport = default(EntityRef<RessAutoImport>);
        }

        /// <summary>
        /// This is an identity column: the database assigns the value on insert and
        /// AutoSync.OnInsert reads it back into this property. On a new rule it stays 0 until the
        /// insert has run.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    // Once an owner object is attached, changing the raw key would make it
                    // disagree with that object, so the change is refused with an exception. Set
                    // the Ress or RessAutoImport property instead.
                    if ((this._Ress.HasLoadedOrAssignedValue || this._RessAutoImport.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceId", DbType="Int NOT NULL")]
        public int ReferenceId
        {
            get
            {
                return this._ReferenceId;
            }
            set
            {
                if ((this._ReferenceId != value))
                {
                    this.SendPropertyChanging();
                    this._ReferenceId = value;
                    this.SendPropertyChanged("ReferenceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType", DbType="Int NOT NULL")]
        public int ReferenceType
        {
            get
            {
                return this._ReferenceType;
            }
            set
            {
                if ((this._ReferenceType != value))
                {
                    this.SendPropertyChanging();
                    this._ReferenceType = value;
                    this.SendPropertyChanged("ReferenceType");
                }
            }
        }
        
        /// <summary>
        /// This shares ResourceId with RessAutoImport below, so whichever of the two is assigned
        /// last decides the stored key. Assigning null to either clears it.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_InboxAutoImportRule", Storage="_Ress", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
        public Ress Ress
        {
            get
            {
                return this._Ress.Entity;
            }
            set
            {
                Ress previousValue = this._Ress.Entity;
                // The second test lets the body run even when the value looks unchanged but
                // nothing has been loaded yet. For example, assigning null to an unloaded
                // reference still marks it assigned and sets ResourceId to null.
                if (((previousValue != value) 
                            || (this._Ress.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so a callback from the old
                        // owner's collection that sets this property back to null finds nothing
                        // left to change.
                        this._Ress.Entity = null;
                        previousValue.InboxAutoImportRules.Remove(this);
                    }
                    // The entity is stored before Add. When the collection's attach callback sets
                    // this property back to the same owner, previousValue equals value and the
                    // nested call returns without doing anything.
                    this._Ress.Entity = value;
                    if ((value != null))
                    {
                        value.InboxAutoImportRules.Add(this);
                        // For example, assigning an owner whose RessID is 42 sets ResourceId to
                        // 42. It writes the field directly, not through the ResourceId setter, so
                        // no exception is thrown even though the reference is now assigned.
                        this._ResourceId = value.RessID;
                    }
                    else
                    {
                        this._ResourceId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ress");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessAutoImport_InboxAutoImportRule", Storage="_RessAutoImport", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
        public RessAutoImport RessAutoImport
        {
            get
            {
                return this._RessAutoImport.Entity;
            }
            set
            {
                RessAutoImport previousValue = this._RessAutoImport.Entity;
                if (((previousValue != value) 
                            || (this._RessAutoImport.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RessAutoImport.Entity = null;
                        previousValue.InboxAutoImportRules.Remove(this);
                    }
                    // This is assigned before Add because RessAutoImport's
                    // attach_InboxAutoImportRules callback sets this same property again. With the
                    // entity already stored, the nested call sees previousValue equal to value and
                    // stops there.
                    this._RessAutoImport.Entity = value;
                    if ((value != null))
                    {
                        value.InboxAutoImportRules.Add(this);
                        this._ResourceId = value.RessID;
                    }
                    else
                    {
                        // Clearing the association also clears the shared key, so it leaves the
                        // Ress association's key empty as well.
                        this._ResourceId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("RessAutoImport");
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
    }

}
