/*
 * Carries one point of capacity graph data as a client entity: a DayDate, a Capacity figure and
 * several booking amounts. Each amount is a nullable decimal, so a missing figure stays null
 * rather than reading as zero. Only ItemNumber has attributes beyond DataMember. The other members
 * have no length, required or concurrency rules, and their original values are not marked to be
 * sent back. Setters share one path: an equality check, the changing notification, validation, the
 * store and the changed notification. GetIdentity returns ItemNumber, so entities are told apart
 * by that number alone, whatever their DayDate.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class CapacityStatusGraphDataResult : Entity
    {
        /// <summary>
        /// Null here is a distinct state from 0 in every booking field; a caller summing them has
        /// to decide how to treat null.
        /// </summary>
        private Nullable<decimal> _absenceBooking;

        private Nullable<decimal> _capacity;

        private Nullable<System.DateTime> _dayDate;

        private Nullable<decimal> _fixedBooking;

        private Nullable<decimal> _fixedBookingNonBillable;

        private int _itemNumber;

        private string _itemTitle;

        private Nullable<decimal> _onHoldBooking;

        private Nullable<decimal> _overbooked;

        private Nullable<decimal> _tentativeBooking;

        public CapacityStatusGraphDataResult()
        {
        }

        [DataMember]
        public Nullable<decimal> AbsenceBooking
        {
            get { return this._absenceBooking; }
            set
            {
                // Nullable decimal != compares numerically, so 1.0 and 1.00 count as equal and
                // switching between them raises no notifications.
                if (this._absenceBooking != value)
                {
                    this.RaiseDataMemberChanging("AbsenceBooking");
                    this.ValidateProperty("AbsenceBooking", value);
                    this._absenceBooking = value;
                    this.RaiseDataMemberChanged("AbsenceBooking");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Capacity
        {
            get { return this._capacity; }
            set
            {
                if (this._capacity != value)
                {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with a
        /// different Kind counts as no change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> DayDate
        {
            get { return this._dayDate; }
            set
            {
                if (this._dayDate != value)
                {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> FixedBooking
        {
            get { return this._fixedBooking; }
            set
            {
                if (this._fixedBooking != value)
                {
                    this.RaiseDataMemberChanging("FixedBooking");
                    this.ValidateProperty("FixedBooking", value);
                    this._fixedBooking = value;
                    this.RaiseDataMemberChanged("FixedBooking");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> FixedBookingNonBillable
        {
            get { return this._fixedBookingNonBillable; }
            set
            {
                if (this._fixedBookingNonBillable != value)
                {
                    this.RaiseDataMemberChanging("FixedBookingNonBillable");
                    this.ValidateProperty("FixedBookingNonBillable", value);
                    this._fixedBookingNonBillable = value;
                    this.RaiseDataMemberChanged("FixedBookingNonBillable");
                }
            }
        }

        /// <summary>
        /// ItemNumber is the only key and the only member here whose original value is marked for
        /// the round trip; it can take an initial value but is marked as not editable after that.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int ItemNumber
        {
            get { return this._itemNumber; }
            set
            {
                if (this._itemNumber != value)
                {
                    // The key path skips RaiseDataMemberChanging and uses RaisePropertyChanged
                    // instead of RaiseDataMemberChanged.
                    this.ValidateProperty("ItemNumber", value);
                    this._itemNumber = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }

        /// <summary>
        /// ItemTitle has no length cap or Required rule, so any string, including null, passes
        /// validation.
        /// </summary>
        [DataMember]
        public string ItemTitle
        {
            get { return this._itemTitle; }
            set
            {
                if (this._itemTitle != value)
                {
                    this.RaiseDataMemberChanging("ItemTitle");
                    this.ValidateProperty("ItemTitle", value);
                    this._itemTitle = value;
                    this.RaiseDataMemberChanged("ItemTitle");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> OnHoldBooking
        {
            get { return this._onHoldBooking; }
            set
            {
                if (this._onHoldBooking != value)
                {
                    this.RaiseDataMemberChanging("OnHoldBooking");
                    this.ValidateProperty("OnHoldBooking", value);
                    this._onHoldBooking = value;
                    this.RaiseDataMemberChanged("OnHoldBooking");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Overbooked
        {
            get { return this._overbooked; }
            set
            {
                if (this._overbooked != value)
                {
                    this.RaiseDataMemberChanging("Overbooked");
                    this.ValidateProperty("Overbooked", value);
                    this._overbooked = value;
                    this.RaiseDataMemberChanged("Overbooked");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> TentativeBooking
        {
            get { return this._tentativeBooking; }
            set
            {
                if (this._tentativeBooking != value)
                {
                    this.RaiseDataMemberChanging("TentativeBooking");
                    this.ValidateProperty("TentativeBooking", value);
                    this._tentativeBooking = value;
                    this.RaiseDataMemberChanged("TentativeBooking");
                }
            }
        }

        /// <summary>
        /// Identity is ItemNumber alone; two rows with equal ItemNumber but different DayDate
        /// values resolve to the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._itemNumber;
        }
    }
}
