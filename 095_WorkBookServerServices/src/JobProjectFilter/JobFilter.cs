/*
 * Maps a filter item that forms a tree. ID is the Guid key and ParentItemID points at the parent's
 * ID, giving each item one parent reference (JobFilter1) and a set of children (JobFilters). The
 * parent setter and the child set's attach and detach callbacks keep the two sides in step, and
 * the callbacks call back into that setter. Each scalar setter raises PropertyChanging and
 * PropertyChanged around a real change for LINQ to SQL tracking, and a metadata class marks the
 * child set for inclusion by a RIA domain service.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace JobProjectFilter
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    [MetadataTypeAttribute(typeof(JobFilter.JobFilterMetaData))]
    public class JobFilter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _FilterId;
        private System.Nullable<System.Guid> _ParentItemID;
        private int _FilterType;
        private string _Name;
        private System.Nullable<bool> _Pinned;
        private System.Guid _ID;
        private EntitySet<JobFilter> _JobFilters;
        private EntityRef<JobFilter> _JobFilter1;
        public JobFilter()
        {
            // The child set is wired to attach_JobFilters and detach_JobFilters, so adding or
            // removing a child updates that child's parent reference. The parent reference starts
            // neither loaded nor assigned.
            this._JobFilters = new EntitySet<JobFilter>(new Action<JobFilter>(this.attach_JobFilters), new Action<JobFilter>(this.detach_JobFilters));
            this._JobFilter1 = default(EntityRef<JobFilter>);
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterId")]
        public int FilterId
        {
            get
            {
                return this._FilterId;
            }
            set
            {
                if ((this._FilterId != value))
                {
                    this.SendPropertyChanging();
                    this._FilterId = value;
                    this.SendPropertyChanged("FilterId");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentItemID")]
        public System.Nullable<System.Guid> ParentItemID
        {
            get
            {
                return this._ParentItemID;
            }
            set
            {
                if ((this._ParentItemID != value))
                {
                    // Once the parent reference has been loaded or assigned, the raw key can no
                    // longer be set directly and this throws; change the parent through
                    // JobFilter1, which writes the key itself.
                    if (this._JobFilter1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ParentItemID = value;
                    this.SendPropertyChanged("ParentItemID");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterType")]
        public int FilterType
        {
            get
            {
                return this._FilterType;
            }
            set
            {
                if ((this._FilterType != value))
                {
                    this.SendPropertyChanging();
                    this._FilterType = value;
                    this.SendPropertyChanged("FilterType");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", CanBeNull=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pinned")]
        public System.Nullable<bool> Pinned
        {
            get
            {
                return this._Pinned;
            }
            set
            {
                if ((this._Pinned != value))
                {
                    this.SendPropertyChanging();
                    this._Pinned = value;
                    this.SendPropertyChanged("Pinned");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
        public System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Children are the items whose ParentItemID equals this ID. Assign replaces the set's
        /// contents rather than the set instance, so the wired callbacks stay in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFilter_JobFilter", Storage="_JobFilters", ThisKey="ID", OtherKey="ParentItemID")]
        public EntitySet<JobFilter> JobFilters
        {
            get
            {
                return this._JobFilters;
            }
            set
            {
                this._JobFilters.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFilter_JobFilter", Storage="_JobFilter1", ThisKey="ParentItemID", OtherKey="ID", IsForeignKey=true)]
        public JobFilter JobFilter1
        {
            get
            {
                return this._JobFilter1.Entity;
            }
            set
            {
                JobFilter previousValue = this._JobFilter1.Entity;
                // Runs when the parent differs, or when the reference was never loaded or
                // assigned, so even assigning null to a new item marks the reference as assigned
                // and clears ParentItemID.
                if (((previousValue != value) 
                            || (this._JobFilter1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference must be cleared before Remove. Remove calls the old
                        // parent's detach_JobFilters, which sets this property to null again, and
                        // because it is already null and assigned, that nested call does nothing.
                        this._JobFilter1.Entity = null;
                        previousValue.JobFilters.Remove(this);
                    }
                    this._JobFilter1.Entity = value;
                    if ((value != null))
                    {
                        // The new parent is stored before Add for the same reason: the nested
                        // attach_JobFilters call finds this parent already set and returns without
                        // recursing.
                        value.JobFilters.Add(this);
                        // The key is written to the field directly, so it skips the foreign-key
                        // check in the ParentItemID setter and raises no separate ParentItemID
                        // event.
                        this._ParentItemID = value.ID;
                    }
                    else
                    {
                        this._ParentItemID = default(Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("JobFilter1");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raises this parent's changing notification, then points the child here; the child's
        /// JobFilter1 setter moves it out of any previous parent's set.
        /// </summary>
        private void attach_JobFilters(JobFilter entity)
        {
            this.SendPropertyChanging();
            entity.JobFilter1 = this;
        }
        
        private void detach_JobFilters(JobFilter entity)
        {
            this.SendPropertyChanging();
            entity.JobFilter1 = null;
        }
        /// <summary>
        /// Only the attributes on its members are used, read through the MetadataType link; the
        /// private constructor keeps it from being created elsewhere.
        /// </summary>
        internal sealed class JobFilterMetaData
        {
            private JobFilterMetaData() {
                this.JobFilters = new EntitySet<JobFilter>();
            }

            /// <summary>
            /// Include marks the child association so a domain service returns the children
            /// together with each filter.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public EntitySet<JobFilter> JobFilters;
            
            
        }

        
    }
}
