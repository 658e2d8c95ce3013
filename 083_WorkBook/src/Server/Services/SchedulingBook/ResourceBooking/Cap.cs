/*
 * Defines a client-side RIA Services entity, Cap, that holds one row per resource and day: normal
 * hours, a scale value and a day type. It is identified by the pair DayDate and ResId. It links to
 * one DayTypeColor whose DayTypeId matches its own. The DayTypeColor setter keeps the Cap
 * reference on both the old and the new partner consistent with this link.
 */
namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook" +
        ".ResourceBooking")]
    public sealed class Cap : Entity {
        private System.DateTime _dayDate;
        /// <summary>
        /// Created on first read of DayTypeColor.
        /// </summary>
        private EntityRef<DayTypeColor> _dayTypeColor;
        private int _dayTypeId;
        private decimal _hrsNorm;
        private int _resId;
        private decimal _scaleX;
        
        public Cap() {
        }
        
        /// <summary>
        /// DayDate and ResId together form the key. Both setters skip the changing notice and raise
        /// only RaisePropertyChanged, and Editable(false, AllowInitialValue = true) allows only a
        /// first assignment.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public System.DateTime DayDate {
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaisePropertyChanged("DayDate");
                }
            }
        }
        
        [AssociationAttribute("Cap_DayTypeColor", "DayTypeId", "DayTypeId")]
        public DayTypeColor DayTypeColor {
            get {
                if ((this._dayTypeColor == null)) {
                    // The filter accepts the DayTypeColor whose DayTypeId equals this Cap's
                    // DayTypeId, so changing DayTypeId changes which color is found.
                    this._dayTypeColor = new EntityRef<DayTypeColor>(this, "DayTypeColor", this.FilterDayTypeColor);
                }
                return this._dayTypeColor.Entity;
            }
            set {
                // Reads through the getter so that _dayTypeColor exists before its Entity is
                // assigned below.
                DayTypeColor previous = this.DayTypeColor;
                if ((previous != value)) {
                    this.ValidateProperty("DayTypeColor", value);
                    // Detaches the previous partner before attaching the new one, so the old
                    // DayTypeColor no longer has its Cap pointing here.
                    if ((previous != null)) {
                        this._dayTypeColor.Entity = null;
                        previous.Cap = null;
                    }
                    this._dayTypeColor.Entity = value;
                    if ((value != null)) {
                        // Completes the two-way link. Passing null leaves the reference empty and
                        // only clears the old partner.
                        value.Cap = this;
                    }
                    this.RaisePropertyChanged("DayTypeColor");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal HrsNorm {
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// ScaleX is the only data member here without ConcurrencyCheck.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal ScaleX {
            get {
                return this._scaleX;
            }
            set {
                if ((this._scaleX != value)) {
                    this.RaiseDataMemberChanging("ScaleX");
                    this.ValidateProperty("ScaleX", value);
                    this._scaleX = value;
                    this.RaiseDataMemberChanged("ScaleX");
                }
            }
        }
        
        private bool FilterDayTypeColor(DayTypeColor entity) {
            return (entity.DayTypeId == this.DayTypeId);
        }
        
        /// <summary>
        /// Builds a composite key. For example, ResId 7 on the same DayDate always maps to one
        /// identity, while ResId 7 and ResId 8 on that date are separate entities.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._dayDate, this._resId);
        }
    }
}
