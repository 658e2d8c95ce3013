/*
 * Defines four client-side entity types, Task, TicketCategory, TicketType and TypeItem, on the
 * domain services client Entity base. Every non-key property setter follows one sequence: return
 * early when the value is unchanged, raise a changing notice, validate, store the field, then
 * raise a changed notice. Key setters skip the changing notice and raise a plain property-changed
 * event instead. Each entity returns its key field from GetIdentity, which the base Entity type
 * uses to tell instances apart. Only Task has a child relation: a lazily built MailImports
 * collection whose members are chosen by comparing each MailImport's ArchivedRefId with this
 * task's TaskId.
 */
namespace WorkBook.Server.Services.Documents
{
    #region Client Data Types

    #region Entities

    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class Task : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing store for MailImports. It stays null until the getter first runs, so a task
        /// whose relation is never read never builds a collection.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImport> _mailImports;
        private int _phsNo;
        private int _planId;
        private int _taskId;
        private string _tName;
        /// <summary>
        /// Nullable task number. ToString prints it as an empty string when it holds no value.
        /// </summary>
        private global::System.Nullable<int> _tNo;

        #region ChildRelations

        /// <summary>
        /// Pairs TaskId on this side with ArchivedRefId on the MailImport side. FilterMailImports
        /// applies the same pairing in code, so the two must change together.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_MailImport", "TaskId", "ArchivedRefId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImport> MailImports
        {
            get
            {
                // The collection is created on first read and reused afterwards, so every caller
                // shares one collection and one set of callbacks.
                if ((this._mailImports == null))
                {
                    // Three callbacks are wired in. The filter picks which MailImports belong,
                    // attach points an added one's Task at this entity, and detach clears it on
                    // removal.
                    this._mailImports = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImport>(this, "MailImports", this.FilterMailImports, this.AttachMailImports, this.DetachMailImports);
                }
                return this._mailImports;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // Equal values return before any notification or validation, so assigning the
                // current number again raises no change events.
                if ((this._phsNo != value))
                {
                    // Raised before the field is overwritten, so the base entity is told of the
                    // edit while the old value is still in place. The changing and changed calls
                    // must surround the assignment in this order.
                    this.RaiseDataMemberChanging("PhsNo");
                    // Runs validation on the incoming value, using the attributes declared on this
                    // property, before the field is written.
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // Same unchanged-value guard and notification order as PhsNo.
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // The key setter also skips unchanged values. Its attributes mark it as the key,
                // as database-assigned, and as not editable beyond an initial value.
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Raised through RaisePropertyChanged rather than the data-member pair used by
                    // the other properties, so no changing notice precedes a key assignment.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                // String inequality compares by value, so an equal string is ignored. Changing
                // between null and text does go through the full sequence.
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    // Validation here includes the 500-character StringLength limit.
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                // Lifted nullable comparison treats null and null as equal and null and a number
                // as different. Clearing a set TNo therefore raises both notices.
                if ((this._tNo != value))
                {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        #endregion

        #region AttachedEntities
    
    
        private void AttachMailImports(MailImport entity)
        {
            // Called when a MailImport is added to the collection. Pointing its Task back here
            // keeps both ends of the relation in agreement.
            entity.Task = this;
        }

        private void DetachMailImports(MailImport entity)
        {
            // Called when a MailImport is removed. Clearing Task undoes the link made by
            // AttachMailImports.
            entity.Task = null;
        }

        private bool FilterMailImports(MailImport entity)
        {
            int? archivedRefId = entity.ArchivedRefId;
            int taskId = this.TaskId;
            // Both conditions must hold. Without the HasValue test, a null ArchivedRefId would
            // give 0 from GetValueOrDefault and match a TaskId of 0. For example, ArchivedRefId 7
            // with TaskId 7 is included, 8 with TaskId 7 is not, and null with TaskId 0 is not.
            return ((archivedRefId.GetValueOrDefault() == taskId) 
                        && archivedRefId.HasValue);
        }

        #endregion

        #region Identity
    
        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an object. Before any TaskId is assigned the field is
            // 0.
            return _taskId;
        }

        #endregion

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // A TNo with no value prints as empty. TNo 3, TName "Setup" and TaskId 12 give "3 -
            // Setup #12", while a null TNo gives " - Setup #12". A null TName adds nothing between
            // the dash and the hash.
            return TNo.ToString() + " - " + TName + " #" + TaskId.ToString();
        }
    }
    
    /// <summary>
    /// The 'TicketCategory' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class TicketCategory : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _categoryName;
        /// <summary>
        /// Nullable, so a category may have no sort position. The setter treats null and a number
        /// as different values.
        /// </summary>
        private global::System.Nullable<int> _sortIndex;
        private int _ticketCategoryId;

        #region Properties

        /// <summary>
        /// Gets or sets the 'CategoryName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryName
        {
            get
            {
                return this._categoryName;
            }
            set
            {
                // Same unchanged-value guard as the other string properties: equal text is
                // ignored.
                if ((this._categoryName != value))
                {
                    this.RaiseDataMemberChanging("CategoryName");
                    // Validation covers both the Required rule and the 128-character StringLength
                    // limit.
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                // Null-to-null assignments are skipped. Null-to-number and number-to-null go
                // through validation and both notices.
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketCategoryId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketCategoryId
        {
            get
            {
                return this._ticketCategoryId;
            }
            set
            {
                // The key follows the same pattern as TaskId: guard, validate, store, then a plain
                // property-changed event without a changing notice.
                if ((this._ticketCategoryId != value))
                {
                    this.ValidateProperty("TicketCategoryId", value);
                    this._ticketCategoryId = value;
                    this.RaisePropertyChanged("TicketCategoryId");
                }
            }
        }

        #endregion

        #region Identity
    
        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the key field boxed. An entity that was never given a key reports 0.
            return _ticketCategoryId;
        }

        #endregion

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Returns the name as stored, so a category with no name yields null rather than an
            // empty string.
            return CategoryName;
        }
    }
    
    /// <summary>
    /// The 'TicketType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class TicketType : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Nullable, so a ticket type may carry no default priority. The setter treats null and a
        /// number as different values.
        /// </summary>
        private global::System.Nullable<int> _defaultPriorityId;
        /// <summary>
        /// Non-nullable, unlike TicketCategory's SortIndex, so a ticket type always has a sort
        /// position, 0 until one is set.
        /// </summary>
        private int _sortIndex;
        private int _ticketTypeId;
        private string _ticketTypeName;

        #region Properties

        /// <summary>
        /// Gets or sets the 'DefaultPriorityId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DefaultPriorityId
        {
            get
            {
                return this._defaultPriorityId;
            }
            set
            {
                // Null-to-null assignments return early. Any real change runs validation and both
                // notices.
                if ((this._defaultPriorityId != value))
                {
                    this.RaiseDataMemberChanging("DefaultPriorityId");
                    this.ValidateProperty("DefaultPriorityId", value);
                    this._defaultPriorityId = value;
                    this.RaiseDataMemberChanged("DefaultPriorityId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                // Equal integers return early with no events raised.
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                // Key setter with the same sequence as the other entity keys: no changing notice,
                // only a property-changed event after validation and storage.
                if ((this._ticketTypeId != value))
                {
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaisePropertyChanged("TicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketTypeName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketTypeName
        {
            get
            {
                return this._ticketTypeName;
            }
            set
            {
                if ((this._ticketTypeName != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeName");
                    // Validation enforces both Required and the 128-character StringLength limit
                    // before the name is stored.
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                }
            }
        }

        #endregion

        #region Identity
    
        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the key field boxed, 0 until a TicketTypeId is assigned.
            return _ticketTypeId;
        }

        #endregion

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Returns the stored name unchanged, so it may be null if no name was set.
            return TicketTypeName;
        }
    }
    
    /// <summary>
    /// The 'TypeItem' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class TypeItem : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _displayText;
        /// <summary>
        /// Key field. Unlike the other entities' keys, ItemId has no DatabaseGenerated attribute on
        /// its property.
        /// </summary>
        private int _itemId;

        #region Properties

        /// <summary>
        /// Gets or sets the 'DisplayText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayText
        {
            get
            {
                return this._displayText;
            }
            set
            {
                // Equal text returns early, so reassigning the same string raises no events.
                if ((this._displayText != value))
                {
                    this.RaiseDataMemberChanging("DisplayText");
                    // Required is the only validation attribute here. Unlike the other name
                    // properties, DisplayText has no StringLength limit.
                    this.ValidateProperty("DisplayText", value);
                    this._displayText = value;
                    this.RaiseDataMemberChanged("DisplayText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ItemId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                // Same key pattern as the other entities: the unchanged-value guard, validation,
                // storage, then a plain property-changed event.
                if ((this._itemId != value))
                {
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                }
            }
        }

        #endregion

        #region Identity
    
        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the key field boxed, 0 until an ItemId is assigned.
            return _itemId;
        }

        #endregion

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Returns the stored text as is, so an item whose DisplayText was never set yields
            // null.
            return DisplayText;
        }
    }

    #endregion

    #endregion
}
