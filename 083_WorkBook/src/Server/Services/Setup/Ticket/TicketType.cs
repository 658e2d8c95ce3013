/*
 * Describes a ticket type as a client-side RIA Services entity: its key, name, sort position,
 * off-day flag, optional priority and colour ids, and a link to one TicketIcon. When a data
 * member's value actually changes, its setter announces the change, validates the incoming value,
 * writes the field and then announces completion, so change tracking sees every edit. The icon
 * link is resolved lazily through an EntityRef filtered on TicketIconId. Setting the icon keeps
 * both ends consistent by pointing the icon's TicketType back at this object. GetIdentity supplies
 * the key for identity lookups, and ToString yields the name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
namespace WorkBook.Server.Services.Setup.Ticket
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed class TicketType : Entity
    {
        
        /// <summary>
        /// The backing fields hold the current values; the setters below raise notifications only
        /// when a new value differs from the one stored here.
        /// </summary>
        private bool _allowUseOffDay;
        
        private Nullable<int> _defaultPriorityId;
        
        private int _sortIndex;
        
        private Nullable<int> _taskColourID;
        
        private int _ticketIconId;
        
        /// <summary>
        /// Created on the first read of TicketIcons rather than in the constructor.
        /// </summary>
        private EntityRef<TicketIcon> _ticketIcons;
        
        private int _ticketTypeId;
        
        private string _ticketTypeName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketType"/> class.
        /// </summary>
        public TicketType()
        {
        }

        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck make the value loaded from the server travel back
        /// with updates, so the server can compare it with the stored row.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowUseOffDay
        {
            get
            {
                return this._allowUseOffDay;
            }
            set
            {
                // Equal values exit early, so assigning true to a flag that is already true raises
                // no events and marks nothing as changed.
                if ((this._allowUseOffDay != value))
                {
                    // Changing is raised before validation and the write, and Changed after them,
                    // bracketing the edit for change tracking.
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultPriorityId
        {
            get
            {
                return this._defaultPriorityId;
            }
            set
            {
                // This is a lifted nullable comparison: null against null counts as equal and
                // skips the update, while null against 5 differs and proceeds.
                if ((this._defaultPriorityId != value))
                {
                    this.RaiseDataMemberChanging("DefaultPriorityId");
                    this.ValidateProperty("DefaultPriorityId", value);
                    this._defaultPriorityId = value;
                    this.RaiseDataMemberChanged("DefaultPriorityId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TaskColourID
        {
            get
            {
                return this._taskColourID;
            }
            set
            {
                if ((this._taskColourID != value))
                {
                    this.RaiseDataMemberChanging("TaskColourID");
                    this.ValidateProperty("TaskColourID", value);
                    this._taskColourID = value;
                    this.RaiseDataMemberChanged("TaskColourID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TicketIconId
        {
            get
            {
                return this._ticketIconId;
            }
            set
            {
                if ((this._ticketIconId != value))
                {
                    this.RaiseDataMemberChanging("TicketIconId");
                    this.ValidateProperty("TicketIconId", value);
                    this._ticketIconId = value;
                    this.RaiseDataMemberChanged("TicketIconId");
                }
            }
        }
        
        /// <summary>
        /// Joins this type's TicketIconId to the icon's TicketIconId; the EntityRef applies that
        /// join through FilterTicketIcons.
        /// </summary>
        [Association("TicketType_TicketIcon", "TicketIconId", "TicketIconId")]
        public TicketIcon TicketIcons
        {
            get
            {
                // The setter reads this property before touching the field, so this lazy creation
                // guarantees the EntityRef exists before the setter assigns to it.
                if ((this._ticketIcons == null))
                {
                    this._ticketIcons = new EntityRef<TicketIcon>(this, "TicketIcons", this.FilterTicketIcons);
                }
                return this._ticketIcons.Entity;
            }
            set
            {
                // The old icon is detached and its TicketType cleared before the new icon is
                // attached and pointed at this object. For example, swapping icon A for B leaves
                // A.TicketType null and B.TicketType equal to this type.
                TicketIcon previous = this.TicketIcons;
                if ((previous != value))
                {
                    this.ValidateProperty("TicketIcons", value);
                    if ((previous != null))
                    {
                        this._ticketIcons.Entity = null;
                        previous.TicketType = null;
                    }
                    this._ticketIcons.Entity = value;
                    if ((value != null))
                    {
                        value.TicketType = this;
                    }
                    // Only a plain property-changed notification is raised here, because the
                    // association carries no DataMember of its own; the icon's id travels in
                    // TicketIconId.
                    this.RaisePropertyChanged("TicketIcons");
                }
            }
        }
        
        /// <summary>
        /// Selects the icon whose TicketIconId equals this type's: with TicketIconId 4, an icon
        /// with id 4 matches and an icon with id 5 does not.
        /// </summary>
        private bool FilterTicketIcons(TicketIcon entity)
        {
            return (entity.TicketIconId == this.TicketIconId);
        }

        /// <summary>
        /// The key is database generated and editable only for its initial value. Its setter raises
        /// only RaisePropertyChanged, without the DataMemberChanging and DataMemberChanged pair
        /// used by the other members.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                if ((this._ticketTypeId != value))
                {
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaisePropertyChanged("TicketTypeId");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object containing the key values as a unique identifier.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key alone, so two instances with the same TicketTypeId share one
            // identity.
            return this._ticketTypeId;
        }
        public override string ToString()
        {
            // Returns null while TicketTypeName is unset.
            return this.TicketTypeName;
        }
    }
}
