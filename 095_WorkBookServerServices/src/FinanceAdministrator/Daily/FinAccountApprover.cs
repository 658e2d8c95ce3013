/*
 * Maps two tables to LINQ to SQL entity classes: FinAccountApprover rows (an account, a resource,
 * a priority, a trigger amount and two flags) and resources with an id and a name. They are tied
 * one-to-one by the "FinAccountApprover_Ressource" association, where
 * FinAccountApprover.ResourceId matches Ressource.RessID. Every column setter follows one pattern:
 * skip if the value is unchanged, run a partial hook, raise PropertyChanging, store, raise
 * PropertyChanged, run a second hook. The two association properties update each other so both
 * ends stay linked, and the Ressource end also copies the key value across. The nested metadata
 * class tells the domain-service layer to send the linked resource along with an approver.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinAccountApprover.FinAccountApproverMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FinAccountApprover")]
    public partial class FinAccountApprover : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args instance with an empty property name serves every PropertyChanging
        /// event, so no object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecordId;

        private int _AccId;

        private int _ResourceId;

        private System.Nullable<int> _Priority;

        private System.Nullable<decimal> _TriggerAmount;

        private bool _AllowMove;

        private bool _IsActive;

        /// <summary>
        /// Starts as default, meaning not loaded and not assigned; the association setter uses that
        /// state to decide whether an assignment must run.
        /// </summary>
        private EntityRef<Ressource> _RessFin;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks with no implementation anywhere are removed by the compiler, so these
        /// calls cost nothing unless another part of the partial class defines them.
        /// </summary>
        partial void OnCreated();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        partial void OnPriorityChanging(System.Nullable<int> value);
        partial void OnPriorityChanged();
        partial void OnTriggerAmountChanging(System.Nullable<decimal> value);
        partial void OnTriggerAmountChanged();
        partial void OnAllowMoveChanging(bool value);
        partial void OnAllowMoveChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        #endregion

        /// <summary>
        /// Leaves the resource reference empty and unloaded, then runs the optional OnCreated hook.
        /// </summary>
        public FinAccountApprover()
        {
            this._RessFin = default(EntityRef<Ressource>);
            OnCreated();
        }

        /// <summary>
        /// The database generates this identity column, and AutoSync.OnInsert reads the new value
        /// back into the entity after an insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // An unchanged value returns early, so no events fire and the change tracker sees
                // no modification; otherwise the order is hook, changing event, store, changed
                // event, hook.
                if ((this._RecordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", DbType = "Int NOT NULL")]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.OnAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Priority", DbType = "Int")]
        public System.Nullable<int> Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                // Comparison of nullable ints is lifted: null against null counts as equal and
                // makes no change, while null against 5 counts as a change.
                if ((this._Priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }

        /// <summary>
        /// Stored as decimal with two places, so values sent to the column are held to that
        /// precision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TriggerAmount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TriggerAmount
        {
            get
            {
                return this._TriggerAmount;
            }
            set
            {
                if ((this._TriggerAmount != value))
                {
                    this.OnTriggerAmountChanging(value);
                    this.SendPropertyChanging();
                    this._TriggerAmount = value;
                    this.SendPropertyChanged("TriggerAmount");
                    this.OnTriggerAmountChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowMove", DbType = "Bit NOT NULL")]
        public bool AllowMove
        {
            get
            {
                return this._AllowMove;
            }
            set
            {
                if ((this._AllowMove != value))
                {
                    this.OnAllowMoveChanging(value);
                    this.SendPropertyChanging();
                    this._AllowMove = value;
                    this.SendPropertyChanged("AllowMove");
                    this.OnAllowMoveChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// Links by this entity's ResourceId to the resource's RessID; with IsForeignKey false,
        /// this end does not hold the key in the mapping, and setting it does not change
        /// ResourceId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinAccountApprover_Ressource", Storage = "_RessFin", ThisKey = "ResourceId", OtherKey = "RessID", IsUnique = true, IsForeignKey = false)]
        public Ressource RessFin
        {
            get
            {
                return this._RessFin.Entity;
            }
            set
            {
                Ressource previousValue = this._RessFin.Entity;
                // Runs when the value differs, and also on the first assignment even of the same
                // value, because that is what marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._RessFin.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // This end is cleared before the old resource is told to drop its back-link,
                    // so when that resource calls back into this setter, the previous value is
                    // already null and the call returns without doing anything.
                    if ((previousValue != null))
                    {
                        this._RessFin.Entity = null;
                        previousValue.FinAccountApprover = null;
                    }
                    this._RessFin.Entity = value;
                    if ((value != null))
                    {
                        // Worked case: setting approver.RessFin = r stores r, then sets
                        // r.FinAccountApprover = approver. That call stores approver and calls
                        // approver.RessFin = r again, which finds the same value already assigned
                        // and stops. It then copies approver.ResourceId into r's RessID.
                        value.FinAccountApprover = this;
                    }
                    this.SendPropertyChanged("RessFin");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before a value is stored, which lets LINQ to SQL's change tracker record the
        /// original state first.
        /// </summary>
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

        // This class carries additional metadata for the FinAccountApprover class.
        internal sealed class FinAccountApproverMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private FinAccountApproverMetadata()
            {
            }

            /// <summary>
            /// Include makes the domain service serialize the associated resource along with each
            /// approver it returns, instead of leaving the reference out.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Ressource RessFin { get; set; }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public partial class Ressource : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private EntityRef<FinAccountApprover> _FinAccountApprover;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        #endregion

        public Ressource()
        {
            this._FinAccountApprover = default(EntityRef<FinAccountApprover>);
            OnCreated();
        }

        /// <summary>
        /// Marked UpdateCheck.Never, so this column is left out of the optimistic-concurrency WHERE
        /// clause when a resource row is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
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
                    // Once the approver link has been loaded or assigned, the key is owned by that
                    // link and cannot be set directly; this throws instead of letting the two
                    // disagree.
                    if (this._FinAccountApprover.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnRessIDChanging(value);
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }

        /// <summary>
        /// Required in the mapping (CanBeNull false), and like RessID it is skipped by the update
        /// concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }

        /// <summary>
        /// This end is marked as the foreign key, so the setter below writes the key field from the
        /// linked approver.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinAccountApprover_Ressource", Storage = "_FinAccountApprover", ThisKey = "RessID", OtherKey = "ResourceId", IsForeignKey = true)]
        public FinAccountApprover FinAccountApprover
        {
            get
            {
                return this._FinAccountApprover.Entity;
            }
            set
            {
                FinAccountApprover previousValue = this._FinAccountApprover.Entity;
                if (((previousValue != value) 
                            || (this._FinAccountApprover.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._FinAccountApprover.Entity = null;
                        previousValue.RessFin = null;
                    }
                    this._FinAccountApprover.Entity = value;
                    if ((value != null))
                    {
                        value.RessFin = this;
                        // The private field is written directly instead of going through RessID,
                        // which avoids the already-has-value exception and raises no RessID
                        // events; an approver with ResourceId 7 gives this resource RessID 7.
                        this._RessID = value.ResourceId;
                    }
                    else
                    {
                        // Clearing the link resets the key to 0.
                        this._RessID = default(int);
                    }
                    this.SendPropertyChanged("FinAccountApprover");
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
    }
}
