/*
 * Client-side entity for one drive location, with no associations. It holds an address and
 * description, an active flag, creation, approval and update stamps made of dates and resource
 * ids, a referenced resource id and an update type code. Its key, LocID, is generated by the
 * database and is editable only for an initial value; identity comes from LocID and ToString from
 * Description. Each property is concurrency-checked and round-trips its original value. All
 * setters except LocID's wrap validation in the data-member changing and changed events, while
 * LocID raises only a plain property-changed notification.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.TimeAndExpense.Mileage;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage")]
    public sealed partial class DriveLocation : Entity
    {
        /// <summary>
        /// Backing field for Address, limited to 500 characters by its attribute.
        /// </summary>
        private string _address;

        /// <summary>
        /// Nullable, so a location that has not been approved keeps null rather than a default
        /// date.
        /// </summary>
        private Nullable<System.DateTime> _approvedDate;

        private Nullable<int> _approvedRessID;

        /// <summary>
        /// Non-nullable, so a new location holds default(DateTime) until a creation date is
        /// assigned.
        /// </summary>
        private System.DateTime _createdDate;

        private Nullable<int> _createdRessID;

        private string _description;

        private bool _locActive;

        /// <summary>
        /// Non-nullable int, so a new location reports 0 as its identity until the database assigns
        /// a key.
        /// </summary>
        private int _locID;

        private Nullable<int> _refAddressRessID;

        private Nullable<System.DateTime> _updateDate;

        private Nullable<int> _updateResId;

        private Nullable<int> _updateType;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
              
        public DriveLocation()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no events;
                // otherwise StringLength(500) is validated before the field changes.
                if ((this._address != value))
                {
                    this.RaiseDataMemberChanging("Address");
                    this.ValidateProperty("Address", value);
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ApprovedDate
        {
            get
            {
                return this._approvedDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a new value that differs only in Kind
                // counts as unchanged and is not stored.
                if ((this._approvedDate != value))
                {
                    this.RaiseDataMemberChanging("ApprovedDate");
                    this.ValidateProperty("ApprovedDate", value);
                    this._approvedDate = value;
                    this.RaiseDataMemberChanged("ApprovedDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ApprovedRessID
        {
            get
            {
                return this._approvedRessID;
            }
            set
            {
                // Lifted comparison: null to null is unchanged, while null to any id counts as a
                // change.
                if ((this._approvedRessID != value))
                {
                    this.RaiseDataMemberChanging("ApprovedRessID");
                    this.ValidateProperty("ApprovedRessID", value);
                    this._approvedRessID = value;
                    this.RaiseDataMemberChanged("ApprovedRessID");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                // Same tick-only comparison as ApprovedDate, but without null, since the creation
                // date is always a value.
                if ((this._createdDate != value))
                {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CreatedRessID
        {
            get
            {
                return this._createdRessID;
            }
            set
            {
                if ((this._createdRessID != value))
                {
                    this.RaiseDataMemberChanging("CreatedRessID");
                    this.ValidateProperty("CreatedRessID", value);
                    this._createdRessID = value;
                    this.RaiseDataMemberChanged("CreatedRessID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    // StringLength(255) is checked here, before the field changes.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool LocActive
        {
            get
            {
                return this._locActive;
            }
            set
            {
                // Assigning the current flag is a no-op and raises nothing.
                if ((this._locActive != value))
                {
                    this.RaiseDataMemberChanging("LocActive");
                    this.ValidateProperty("LocActive", value);
                    this._locActive = value;
                    this.RaiseDataMemberChanged("LocActive");
                }
            }
        }
        
        /// <summary>
        /// The database generates this key, and Editable(false, AllowInitialValue=true) permits
        /// setting it only as an initial value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LocID
        {
            get
            {
                return this._locID;
            }
            set
            {
                if ((this._locID != value))
                {
                    // Unlike the other setters, this one skips the data-member changing and
                    // changed pair and raises only PropertyChanged after validation.
                    this.ValidateProperty("LocID", value);
                    this._locID = value;
                    this.RaisePropertyChanged("LocID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RefAddressRessID
        {
            get
            {
                return this._refAddressRessID;
            }
            set
            {
                // Assigning the current id is a no-op, so no change events or validation run.
                if ((this._refAddressRessID != value))
                {
                    this.RaiseDataMemberChanging("RefAddressRessID");
                    this.ValidateProperty("RefAddressRessID", value);
                    this._refAddressRessID = value;
                    this.RaiseDataMemberChanged("RefAddressRessID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Tick-only DateTime comparison applies here too, and null to null counts as
                // unchanged.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Assigning the current id is a no-op.
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // Assigning the current code is a no-op; null and each number count as distinct
                // values.
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Boxes the int key, so identity is never null; a location not yet saved reports 0.
            return this._locID;
        }

        public override string ToString()
        {
            // Falls back to an empty string, so a location without a description never displays as
            // null.
            return this.Description ?? "";
        }
    }
}
