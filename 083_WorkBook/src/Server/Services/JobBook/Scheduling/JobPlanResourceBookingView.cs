/*
 * Holds one scheduling row on the client as a WCF RIA Services entity. The row has a record key,
 * job, user and resource identifiers, a resource name, a start date, a booked total, thirty-one
 * nullable decimals B1–B31 and thirty-one nullable integers Mark1–Mark31. Every property except
 * the key follows one setter sequence: ignore an equal value, raise data-member-changing,
 * validate, store, then raise data-member-changed, so the base Entity can track the edit. The key,
 * RecorcId, only validates, stores and raises a plain property-changed event. GetIdentity returns
 * that key, and no member derives its value from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
    /// <summary>
    /// The contract namespace and member names form the serialized shape. Data sent for this type
    /// must use the same namespace and names, or DataContractSerializer will not match the elements
    /// and the matching properties are not filled in.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed class JobPlanResourceBookingView : Entity
    {
        /// <summary>
        /// Fields are declared in ordinal name order (B1, B10, B11 … B19, B2, B20 …), so B2 comes
        /// after B19. The Mark fields and the properties below follow the same order. Each nullable
        /// field starts as null, which the setters treat as a different value from zero.
        /// </summary>
        private decimal? _b1;
        private decimal? _b10;
        private decimal? _b11;
        private decimal? _b12;
        private decimal? _b13;
        private decimal? _b14;
        private decimal? _b15;
        private decimal? _b16;
        private decimal? _b17;
        private decimal? _b18;
        private decimal? _b19;
        private decimal? _b2;
        private decimal? _b20;
        private decimal? _b21;
        private decimal? _b22;
        private decimal? _b23;
        private decimal? _b24;
        private decimal? _b25;
        private decimal? _b26;
        private decimal? _b27;
        private decimal? _b28;
        private decimal? _b29;
        private decimal? _b3;
        private decimal? _b30;
        private decimal? _b31;
        private decimal? _b4;
        private decimal? _b5;
        private decimal? _b6;
        private decimal? _b7;
        private decimal? _b8;
        private decimal? _b9;
        /// <summary>
        /// Stored on its own like the other members. Nothing in this class sums B1–B31 into it or
        /// updates it when one of them changes, and its setter does not touch them either.
        /// </summary>
        private decimal? _bookedTotal;
        /// <summary>
        /// Non-nullable, so a new instance reports 0 until a value is assigned. Assigning 0 to a
        /// fresh instance does nothing, because the setter sees no change.
        /// </summary>
        private int _jobId;
        /// <summary>
        /// Nullable integers, like the B fields. To the setters null and 0 are different values:
        /// changing null to 0 raises notifications, while changing 0 to 0 does not.
        /// </summary>
        private int? _mark1;
        private int? _mark10;
        private int? _mark11;
        private int? _mark12;
        private int? _mark13;
        private int? _mark14;
        private int? _mark15;
        private int? _mark16;
        private int? _mark17;
        private int? _mark18;
        private int? _mark19;
        private int? _mark2;
        private int? _mark20;
        private int? _mark21;
        private int? _mark22;
        private int? _mark23;
        private int? _mark24;
        private int? _mark25;
        private int? _mark26;
        private int? _mark27;
        private int? _mark28;
        private int? _mark29;
        private int? _mark3;
        private int? _mark30;
        private int? _mark31;
        private int? _mark4;
        private int? _mark5;
        private int? _mark6;
        private int? _mark7;
        private int? _mark8;
        private int? _mark9;
        /// <summary>
        /// Backing field for the entity key. GetIdentity returns this field directly, so it and the
        /// RecorcId property always report the same value.
        /// </summary>
        private int _recorcId;
        /// <summary>
        /// Nullable, unlike _jobId and _userId, so a row can exist with no value here.
        /// </summary>
        private int? _recourceId;
        /// <summary>
        /// The StringLength attribute on its property limits this to 250 characters, and that limit
        /// is checked when the setter calls ValidateProperty. The field holds whatever the setter
        /// stored.
        /// </summary>
        private string _resourceName;
        /// <summary>
        /// Nullable date. Its setter compares values with DateTime equality, which looks at ticks
        /// and ignores DateTimeKind.
        /// </summary>
        private DateTime? _startDate;
        private int _userId;

        /// <summary>
        /// DataMember puts the property in the serialized contract. ConcurrencyCheck marks it as a
        /// value checked for concurrent changes. RoundtripOriginal has its original value sent back
        /// alongside the current one. Every property in this class carries all three, and the
        /// varying order inside the brackets has no effect.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B1
        {
            // Returns the stored value with no conversion; null means no value has been loaded or
            // assigned.
            get
            {
                return this._b1;
            }
            set
            {
                // The lifted nullable != treats null vs null as equal and null vs 0 as different.
                // Decimal equality ignores scale, so assigning 1.00 when 1.0 is stored returns
                // here without raising events or marking the entity changed.
                if ((this._b1 != value))
                {
                    // Raised while the old value is still in the field, so the base Entity is told
                    // about the edit before anything is overwritten. Swapping this with the
                    // assignment below would announce the change only after the old value was
                    // already gone.
                    this.RaiseDataMemberChanging("B1");
                    // Validation runs on the incoming value before it is stored, so attribute
                    // rules see the proposed value rather than the current one.
                    this.ValidateProperty("B1", value);
                    this._b1 = value;
                    // Raised only after the field holds the new value, so handlers and bindings
                    // that read B1 in response get the updated value.
                    this.RaiseDataMemberChanged("B1");
                }
            }
        }

        /// <summary>
        /// Same setter sequence as B1. With 5 stored, assigning null passes the inequality test, so
        /// both notifications fire and the field becomes null. Assigning null a second time is then
        /// ignored.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B10
        {
            get
            {
                return this._b10;
            }
            set
            {
                if ((this._b10 != value))
                {
                    this.RaiseDataMemberChanging("B10");
                    this.ValidateProperty("B10", value);
                    this._b10 = value;
                    this.RaiseDataMemberChanged("B10");
                }
            }
        }

        /// <summary>
        /// decimal? is a value type, so the getter hands back a copy. Changing that copy in a
        /// caller's variable does not alter this field or raise any notification.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B11
        {
            get
            {
                return this._b11;
            }
            set
            {
                if ((this._b11 != value))
                {
                    this.RaiseDataMemberChanging("B11");
                    this.ValidateProperty("B11", value);
                    this._b11 = value;
                    this.RaiseDataMemberChanged("B11");
                }
            }
        }

        /// <summary>
        /// The name string passed to both notifications and to ValidateProperty must match the
        /// property name exactly. A different string would report or validate another member
        /// instead of this one.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B12
        {
            get
            {
                return this._b12;
            }
            set
            {
                if ((this._b12 != value))
                {
                    this.RaiseDataMemberChanging("B12");
                    this.ValidateProperty("B12", value);
                    this._b12 = value;
                    this.RaiseDataMemberChanged("B12");
                }
            }
        }

        /// <summary>
        /// Stored 2.5 and assigned 2.50 compare equal, so nothing happens. Assigned 2.6 compares
        /// unequal and runs the full sequence: changing, validate, store, changed.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B13
        {
            get
            {
                return this._b13;
            }
            set
            {
                if ((this._b13 != value))
                {
                    this.RaiseDataMemberChanging("B13");
                    this.ValidateProperty("B13", value);
                    this._b13 = value;
                    this.RaiseDataMemberChanged("B13");
                }
            }
        }

        /// <summary>
        /// Because the equality test comes first, reassigning the current value never reaches
        /// ValidateProperty. A no-op assignment therefore does not revalidate the stored value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B14
        {
            get
            {
                return this._b14;
            }
            set
            {
                if ((this._b14 != value))
                {
                    this.RaiseDataMemberChanging("B14");
                    this.ValidateProperty("B14", value);
                    this._b14 = value;
                    this.RaiseDataMemberChanged("B14");
                }
            }
        }

        /// <summary>
        /// None of the attributes on this property limits its range. Validation therefore accepts
        /// negative decimals and any magnitude decimal can hold; the same holds for every B member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B15
        {
            get
            {
                return this._b15;
            }
            set
            {
                if ((this._b15 != value))
                {
                    this.RaiseDataMemberChanging("B15");
                    this.ValidateProperty("B15", value);
                    this._b15 = value;
                    this.RaiseDataMemberChanged("B15");
                }
            }
        }

        /// <summary>
        /// Serialization and binding match members by name, so where a property sits in the file
        /// has no effect on either.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B16
        {
            get
            {
                return this._b16;
            }
            set
            {
                if ((this._b16 != value))
                {
                    this.RaiseDataMemberChanging("B16");
                    this.ValidateProperty("B16", value);
                    this._b16 = value;
                    this.RaiseDataMemberChanged("B16");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B17
        {
            get
            {
                return this._b17;
            }
            set
            {
                if ((this._b17 != value))
                {
                    this.RaiseDataMemberChanging("B17");
                    this.ValidateProperty("B17", value);
                    this._b17 = value;
                    this.RaiseDataMemberChanged("B17");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B18
        {
            get
            {
                return this._b18;
            }
            set
            {
                if ((this._b18 != value))
                {
                    this.RaiseDataMemberChanging("B18");
                    this.ValidateProperty("B18", value);
                    this._b18 = value;
                    this.RaiseDataMemberChanged("B18");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B19
        {
            get
            {
                return this._b19;
            }
            set
            {
                if ((this._b19 != value))
                {
                    this.RaiseDataMemberChanging("B19");
                    this.ValidateProperty("B19", value);
                    this._b19 = value;
                    this.RaiseDataMemberChanged("B19");
                }
            }
        }

        /// <summary>
        /// Sits after B19 because the members are listed in ordinal name order. Find a given slot
        /// by its name, not by its position in the file.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B2
        {
            get
            {
                return this._b2;
            }
            set
            {
                if ((this._b2 != value))
                {
                    this.RaiseDataMemberChanging("B2");
                    this.ValidateProperty("B2", value);
                    this._b2 = value;
                    this.RaiseDataMemberChanged("B2");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B20
        {
            get
            {
                return this._b20;
            }
            set
            {
                if ((this._b20 != value))
                {
                    this.RaiseDataMemberChanging("B20");
                    this.ValidateProperty("B20", value);
                    this._b20 = value;
                    this.RaiseDataMemberChanged("B20");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B21
        {
            get
            {
                return this._b21;
            }
            set
            {
                if ((this._b21 != value))
                {
                    this.RaiseDataMemberChanging("B21");
                    this.ValidateProperty("B21", value);
                    this._b21 = value;
                    this.RaiseDataMemberChanged("B21");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B22
        {
            get
            {
                return this._b22;
            }
            set
            {
                if ((this._b22 != value))
                {
                    this.RaiseDataMemberChanging("B22");
                    this.ValidateProperty("B22", value);
                    this._b22 = value;
                    this.RaiseDataMemberChanged("B22");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B23
        {
            get
            {
                return this._b23;
            }
            set
            {
                if ((this._b23 != value))
                {
                    this.RaiseDataMemberChanging("B23");
                    this.ValidateProperty("B23", value);
                    this._b23 = value;
                    this.RaiseDataMemberChanged("B23");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B24
        {
            get
            {
                return this._b24;
            }
            set
            {
                if ((this._b24 != value))
                {
                    this.RaiseDataMemberChanging("B24");
                    this.ValidateProperty("B24", value);
                    this._b24 = value;
                    this.RaiseDataMemberChanged("B24");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B25
        {
            get
            {
                return this._b25;
            }
            set
            {
                if ((this._b25 != value))
                {
                    this.RaiseDataMemberChanging("B25");
                    this.ValidateProperty("B25", value);
                    this._b25 = value;
                    this.RaiseDataMemberChanged("B25");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B26
        {
            get
            {
                return this._b26;
            }
            set
            {
                if ((this._b26 != value))
                {
                    this.RaiseDataMemberChanging("B26");
                    this.ValidateProperty("B26", value);
                    this._b26 = value;
                    this.RaiseDataMemberChanged("B26");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B27
        {
            get
            {
                return this._b27;
            }
            set
            {
                if ((this._b27 != value))
                {
                    this.RaiseDataMemberChanging("B27");
                    this.ValidateProperty("B27", value);
                    this._b27 = value;
                    this.RaiseDataMemberChanged("B27");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B28
        {
            get
            {
                return this._b28;
            }
            set
            {
                if ((this._b28 != value))
                {
                    this.RaiseDataMemberChanging("B28");
                    this.ValidateProperty("B28", value);
                    this._b28 = value;
                    this.RaiseDataMemberChanged("B28");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B29
        {
            get
            {
                return this._b29;
            }
            set
            {
                if ((this._b29 != value))
                {
                    this.RaiseDataMemberChanging("B29");
                    this.ValidateProperty("B29", value);
                    this._b29 = value;
                    this.RaiseDataMemberChanged("B29");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B3
        {
            get
            {
                return this._b3;
            }
            set
            {
                if ((this._b3 != value))
                {
                    this.RaiseDataMemberChanging("B3");
                    this.ValidateProperty("B3", value);
                    this._b3 = value;
                    this.RaiseDataMemberChanged("B3");
                }
            }
        }

        /// <summary>
        /// Second-to-last decimal slot. Each B member has its own field, so setting one never
        /// affects a neighbouring slot.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B30
        {
            get
            {
                return this._b30;
            }
            set
            {
                if ((this._b30 != value))
                {
                    this.RaiseDataMemberChanging("B30");
                    this.ValidateProperty("B30", value);
                    this._b30 = value;
                    this.RaiseDataMemberChanged("B30");
                }
            }
        }

        /// <summary>
        /// Last of the decimal slots. The class has B1 to B31 and no B0 or B32, so code that maps a
        /// number to one of these members must keep it within 1 to 31.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B31
        {
            get
            {
                return this._b31;
            }
            set
            {
                if ((this._b31 != value))
                {
                    this.RaiseDataMemberChanging("B31");
                    this.ValidateProperty("B31", value);
                    this._b31 = value;
                    this.RaiseDataMemberChanged("B31");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B4
        {
            get
            {
                return this._b4;
            }
            set
            {
                if ((this._b4 != value))
                {
                    this.RaiseDataMemberChanging("B4");
                    this.ValidateProperty("B4", value);
                    this._b4 = value;
                    this.RaiseDataMemberChanged("B4");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B5
        {
            get
            {
                return this._b5;
            }
            set
            {
                if ((this._b5 != value))
                {
                    this.RaiseDataMemberChanging("B5");
                    this.ValidateProperty("B5", value);
                    this._b5 = value;
                    this.RaiseDataMemberChanged("B5");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? B6
        {
            get
            {
                return this._b6;
            }
            set
            {
                if ((this._b6 != value))
                {
                    this.RaiseDataMemberChanging("B6");
                    this.ValidateProperty("B6", value);
                    this._b6 = value;
                    this.RaiseDataMemberChanged("B6");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B7
        {
            get
            {
                return this._b7;
            }
            set
            {
                if ((this._b7 != value))
                {
                    this.RaiseDataMemberChanging("B7");
                    this.ValidateProperty("B7", value);
                    this._b7 = value;
                    this.RaiseDataMemberChanged("B7");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? B8
        {
            get
            {
                return this._b8;
            }
            set
            {
                if ((this._b8 != value))
                {
                    this.RaiseDataMemberChanging("B8");
                    this.ValidateProperty("B8", value);
                    this._b8 = value;
                    this.RaiseDataMemberChanged("B8");
                }
            }
        }

        /// <summary>
        /// Attributes appear in a different order here than on B1, but C# attribute order carries
        /// no meaning, so this property is treated exactly like the others.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public decimal? B9
        {
            get
            {
                return this._b9;
            }
            set
            {
                if ((this._b9 != value))
                {
                    this.RaiseDataMemberChanging("B9");
                    this.ValidateProperty("B9", value);
                    this._b9 = value;
                    this.RaiseDataMemberChanged("B9");
                }
            }
        }

        /// <summary>
        /// Same attributes and setter sequence as the slots. It is set independently, so a caller
        /// that changes slot values and wants the total to match must assign it as well.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public decimal? BookedTotal
        {
            get
            {
                return this._bookedTotal;
            }
            set
            {
                if ((this._bookedTotal != value))
                {
                    this.RaiseDataMemberChanging("BookedTotal");
                    this.ValidateProperty("BookedTotal", value);
                    this._bookedTotal = value;
                    this.RaiseDataMemberChanged("BookedTotal");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, so the equality test is a plain integer comparison and null cannot be
        /// assigned. A new entity starts at 0.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Integer counterpart of B1, with the same setter sequence. Lifted int? inequality treats
        /// null and 0 as different, so clearing a stored 0 to null raises both notifications.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Mark1
        {
            get
            {
                return this._mark1;
            }
            set
            {
                if ((this._mark1 != value))
                {
                    this.RaiseDataMemberChanging("Mark1");
                    this.ValidateProperty("Mark1", value);
                    this._mark1 = value;
                    this.RaiseDataMemberChanged("Mark1");
                }
            }
        }

        /// <summary>
        /// Mark fields are independent of the B fields with the same number. Setting Mark10 leaves
        /// B10 untouched, and the reverse is also true.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Mark10
        {
            get
            {
                return this._mark10;
            }
            set
            {
                if ((this._mark10 != value))
                {
                    this.RaiseDataMemberChanging("Mark10");
                    this.ValidateProperty("Mark10", value);
                    this._mark10 = value;
                    this.RaiseDataMemberChanged("Mark10");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Mark11
        {
            get
            {
                return this._mark11;
            }
            set
            {
                if ((this._mark11 != value))
                {
                    this.RaiseDataMemberChanging("Mark11");
                    this.ValidateProperty("Mark11", value);
                    this._mark11 = value;
                    this.RaiseDataMemberChanged("Mark11");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? Mark12
        {
            get
            {
                return this._mark12;
            }
            set
            {
                if ((this._mark12 != value))
                {
                    this.RaiseDataMemberChanging("Mark12");
                    this.ValidateProperty("Mark12", value);
                    this._mark12 = value;
                    this.RaiseDataMemberChanged("Mark12");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Mark13
        {
            get
            {
                return this._mark13;
            }
            set
            {
                if ((this._mark13 != value))
                {
                    this.RaiseDataMemberChanging("Mark13");
                    this.ValidateProperty("Mark13", value);
                    this._mark13 = value;
                    this.RaiseDataMemberChanged("Mark13");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Mark14
        {
            get
            {
                return this._mark14;
            }
            set
            {
                if ((this._mark14 != value))
                {
                    this.RaiseDataMemberChanging("Mark14");
                    this.ValidateProperty("Mark14", value);
                    this._mark14 = value;
                    this.RaiseDataMemberChanged("Mark14");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Mark15
        {
            get
            {
                return this._mark15;
            }
            set
            {
                if ((this._mark15 != value))
                {
                    this.RaiseDataMemberChanging("Mark15");
                    this.ValidateProperty("Mark15", value);
                    this._mark15 = value;
                    this.RaiseDataMemberChanged("Mark15");
                }
            }
        }

        /// <summary>
        /// With 7 stored, assigning 7 returns at the equality test. Assigning 8 raises changing,
        /// validates 8, stores it, then raises changed.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark16
        {
            get
            {
                return this._mark16;
            }
            set
            {
                if ((this._mark16 != value))
                {
                    this.RaiseDataMemberChanging("Mark16");
                    this.ValidateProperty("Mark16", value);
                    this._mark16 = value;
                    this.RaiseDataMemberChanged("Mark16");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? Mark17
        {
            get
            {
                return this._mark17;
            }
            set
            {
                if ((this._mark17 != value))
                {
                    this.RaiseDataMemberChanging("Mark17");
                    this.ValidateProperty("Mark17", value);
                    this._mark17 = value;
                    this.RaiseDataMemberChanged("Mark17");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Mark18
        {
            get
            {
                return this._mark18;
            }
            set
            {
                if ((this._mark18 != value))
                {
                    this.RaiseDataMemberChanging("Mark18");
                    this.ValidateProperty("Mark18", value);
                    this._mark18 = value;
                    this.RaiseDataMemberChanged("Mark18");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? Mark19
        {
            get
            {
                return this._mark19;
            }
            set
            {
                if ((this._mark19 != value))
                {
                    this.RaiseDataMemberChanging("Mark19");
                    this.ValidateProperty("Mark19", value);
                    this._mark19 = value;
                    this.RaiseDataMemberChanged("Mark19");
                }
            }
        }

        /// <summary>
        /// Placed after Mark19 because of the ordinal name order used throughout the class.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Mark2
        {
            get
            {
                return this._mark2;
            }
            set
            {
                if ((this._mark2 != value))
                {
                    this.RaiseDataMemberChanging("Mark2");
                    this.ValidateProperty("Mark2", value);
                    this._mark2 = value;
                    this.RaiseDataMemberChanged("Mark2");
                }
            }
        }

        /// <summary>
        /// No attribute restricts the range, so validation accepts negative values and int.MinValue
        /// to int.MaxValue, as well as null.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark20
        {
            get
            {
                return this._mark20;
            }
            set
            {
                if ((this._mark20 != value))
                {
                    this.RaiseDataMemberChanging("Mark20");
                    this.ValidateProperty("Mark20", value);
                    this._mark20 = value;
                    this.RaiseDataMemberChanged("Mark20");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark21
        {
            get
            {
                return this._mark21;
            }
            set
            {
                if ((this._mark21 != value))
                {
                    this.RaiseDataMemberChanging("Mark21");
                    this.ValidateProperty("Mark21", value);
                    this._mark21 = value;
                    this.RaiseDataMemberChanged("Mark21");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? Mark22
        {
            get
            {
                return this._mark22;
            }
            set
            {
                if ((this._mark22 != value))
                {
                    this.RaiseDataMemberChanging("Mark22");
                    this.ValidateProperty("Mark22", value);
                    this._mark22 = value;
                    this.RaiseDataMemberChanged("Mark22");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? Mark23
        {
            get
            {
                return this._mark23;
            }
            set
            {
                if ((this._mark23 != value))
                {
                    this.RaiseDataMemberChanging("Mark23");
                    this.ValidateProperty("Mark23", value);
                    this._mark23 = value;
                    this.RaiseDataMemberChanged("Mark23");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? Mark24
        {
            get
            {
                return this._mark24;
            }
            set
            {
                if ((this._mark24 != value))
                {
                    this.RaiseDataMemberChanging("Mark24");
                    this.ValidateProperty("Mark24", value);
                    this._mark24 = value;
                    this.RaiseDataMemberChanged("Mark24");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark25
        {
            get
            {
                return this._mark25;
            }
            set
            {
                if ((this._mark25 != value))
                {
                    this.RaiseDataMemberChanging("Mark25");
                    this.ValidateProperty("Mark25", value);
                    this._mark25 = value;
                    this.RaiseDataMemberChanged("Mark25");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark26
        {
            get
            {
                return this._mark26;
            }
            set
            {
                if ((this._mark26 != value))
                {
                    this.RaiseDataMemberChanging("Mark26");
                    this.ValidateProperty("Mark26", value);
                    this._mark26 = value;
                    this.RaiseDataMemberChanged("Mark26");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Mark27
        {
            get
            {
                return this._mark27;
            }
            set
            {
                if ((this._mark27 != value))
                {
                    this.RaiseDataMemberChanging("Mark27");
                    this.ValidateProperty("Mark27", value);
                    this._mark27 = value;
                    this.RaiseDataMemberChanged("Mark27");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? Mark28
        {
            get
            {
                return this._mark28;
            }
            set
            {
                if ((this._mark28 != value))
                {
                    this.RaiseDataMemberChanging("Mark28");
                    this.ValidateProperty("Mark28", value);
                    this._mark28 = value;
                    this.RaiseDataMemberChanged("Mark28");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark29
        {
            get
            {
                return this._mark29;
            }
            set
            {
                if ((this._mark29 != value))
                {
                    this.RaiseDataMemberChanging("Mark29");
                    this.ValidateProperty("Mark29", value);
                    this._mark29 = value;
                    this.RaiseDataMemberChanged("Mark29");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Mark3
        {
            get
            {
                return this._mark3;
            }
            set
            {
                if ((this._mark3 != value))
                {
                    this.RaiseDataMemberChanging("Mark3");
                    this.ValidateProperty("Mark3", value);
                    this._mark3 = value;
                    this.RaiseDataMemberChanged("Mark3");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Mark30
        {
            get
            {
                return this._mark30;
            }
            set
            {
                if ((this._mark30 != value))
                {
                    this.RaiseDataMemberChanging("Mark30");
                    this.ValidateProperty("Mark30", value);
                    this._mark30 = value;
                    this.RaiseDataMemberChanged("Mark30");
                }
            }
        }

        /// <summary>
        /// Last of the integer slots. The class has Mark1 to Mark31, so code that maps a number to
        /// one of these members must keep it within 1 to 31.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? Mark31
        {
            get
            {
                return this._mark31;
            }
            set
            {
                if ((this._mark31 != value))
                {
                    this.RaiseDataMemberChanging("Mark31");
                    this.ValidateProperty("Mark31", value);
                    this._mark31 = value;
                    this.RaiseDataMemberChanged("Mark31");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? Mark4
        {
            get
            {
                return this._mark4;
            }
            set
            {
                if ((this._mark4 != value))
                {
                    this.RaiseDataMemberChanging("Mark4");
                    this.ValidateProperty("Mark4", value);
                    this._mark4 = value;
                    this.RaiseDataMemberChanged("Mark4");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Mark5
        {
            get
            {
                return this._mark5;
            }
            set
            {
                if ((this._mark5 != value))
                {
                    this.RaiseDataMemberChanging("Mark5");
                    this.ValidateProperty("Mark5", value);
                    this._mark5 = value;
                    this.RaiseDataMemberChanged("Mark5");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Mark6
        {
            get
            {
                return this._mark6;
            }
            set
            {
                if ((this._mark6 != value))
                {
                    this.RaiseDataMemberChanging("Mark6");
                    this.ValidateProperty("Mark6", value);
                    this._mark6 = value;
                    this.RaiseDataMemberChanged("Mark6");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Mark7
        {
            get
            {
                return this._mark7;
            }
            set
            {
                if ((this._mark7 != value))
                {
                    this.RaiseDataMemberChanging("Mark7");
                    this.ValidateProperty("Mark7", value);
                    this._mark7 = value;
                    this.RaiseDataMemberChanged("Mark7");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Mark8
        {
            get
            {
                return this._mark8;
            }
            set
            {
                if ((this._mark8 != value))
                {
                    this.RaiseDataMemberChanging("Mark8");
                    this.ValidateProperty("Mark8", value);
                    this._mark8 = value;
                    this.RaiseDataMemberChanged("Mark8");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Mark9
        {
            get
            {
                return this._mark9;
            }
            set
            {
                if ((this._mark9 != value))
                {
                    this.RaiseDataMemberChanging("Mark9");
                    this.ValidateProperty("Mark9", value);
                    this._mark9 = value;
                    this.RaiseDataMemberChanged("Mark9");
                }
            }
        }

        /// <summary>
        /// The key. Editable(false, AllowInitialValue = true) lets validation accept a first value
        /// on a new entity but reject later edits. Key marks it as the identity member used
        /// alongside GetIdentity.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Key]
        [DataMember]
        public int RecorcId
        {
            get
            {
                return this._recorcId;
            }
            set
            {
                if ((this._recorcId != value))
                {
                    // This setter does not raise the data-member-changing notification. Validation
                    // runs first, and that is where the Editable rule is applied; the field is
                    // written only after the call returns.
                    this.ValidateProperty("RecorcId", value);
                    this._recorcId = value;
                    // A plain property-changed event rather than the data-member notifications, so
                    // assigning the key does not go through the edit tracking the other properties
                    // use. GetIdentity returns the new value from this point on.
                    this.RaisePropertyChanged("RecorcId");
                }
            }
        }

        /// <summary>
        /// Nullable, so null and any number are distinct values. Clearing a stored value raises
        /// both notifications, unlike JobId and UserId, which can never be null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? RecourceId
        {
            get
            {
                return this._recourceId;
            }
            set
            {
                if ((this._recourceId != value))
                {
                    // Unlike the key setter, this one raises the data-member notifications, so a
                    // change here is tracked as an edit of the entity.
                    this.RaiseDataMemberChanging("RecourceId");
                    this.ValidateProperty("RecourceId", value);
                    this._recourceId = value;
                    this.RaiseDataMemberChanged("RecourceId");
                }
            }
        }

        /// <summary>
        /// StringLength(250) is checked by ValidateProperty in the setter: a 251-character string
        /// fails validation, while null passes because StringLength does not test null. The != test
        /// is an ordinal string comparison, so a change of case alone counts as a change, and null
        /// and empty differ.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [StringLength(250)]
        [ConcurrencyCheck]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    // The length rule is checked here against the new string, before it replaces
                    // the stored one.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind counts as no change, so neither the stored Kind nor any notification is
        /// updated. Null and any date count as different.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Non-nullable. A fresh entity reports 0, and assigning 0 to it does nothing.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if ((this._userId != value))
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object, and the base Entity uses this to tell instances
        /// apart. Any instance whose key has not been assigned reports 0 here.
        /// </summary>
        public override object GetIdentity()
        {
            return _recorcId;
        }
    }
}
