/*
 * Holds one row of time-entry statistics on the client as a RIA Services entity: a department, a
 * name, a key employee id, a start date, and eight integer and eight decimal columns numbered 1 to
 * 8. Each non-key setter follows the same path: it returns early on an equal value, raises the
 * changing notification, validates the incoming value, writes the backing field and then raises
 * the changed notification. The key setter takes a shorter path, and GetIdentity returns that key
 * so the entity can be matched to its row.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// Client proxy for WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics.TimeReg
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics")]
    public sealed class TimeReg : Entity
    {

        /// <summary>
        /// The backing fields below are written only by the matching property setters in this
        /// class, so going around a setter would skip validation and change notification.
        /// </summary>
        private string _department;

        private string _name;

        /// <summary>
        /// Nullable key backing field; GetIdentity returns it boxed, so an instance whose EmpId was
        /// never set reports a null identity.
        /// </summary>
        private int? _empId;

        private System.DateTime? _fromDate;

        /// <summary>
        /// MarkW1 to MarkW8 pair with W1 to W8 only through their numeric suffix; nothing in this
        /// class relates their values.
        /// </summary>
        private int? _markW1;

        private int? _markW2;

        private int? _markW3;

        private int? _markW4;

        private int? _markW5;

        private int? _markW6;

        private int? _markW7;

        private int? _markW8;

        /// <summary>
        /// The W fields are decimal?, and their setters use decimal equality, which ignores
        /// trailing zeros when deciding whether a value changed.
        /// </summary>
        private decimal? _w1;

        private decimal? _w2;

        private decimal? _w3;

        private decimal? _w4;

        private decimal? _w5;

        private decimal? _w6;

        private decimal? _w7;

        private decimal? _w8;

        /// Initializes a new instance of the <see cref="TimeReg"/> class.
        public TimeReg()
        {
        }

        /// <summary>
        /// The string != check compares contents, so assigning a different string instance with the
        /// same characters is treated as no change: no events fire and the entity is not marked
        /// modified.
        /// </summary>
        [DataMember()]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                if ((this._department != value))
                {
                    this.RaiseDataMemberChanging("Department");
                    // Validation runs before the field is written, so the DataAnnotations rules
                    // see the incoming value while the old one is still stored.
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                }
            }
        }

        /// <summary>
        /// The key can be given only an initial value, and its original value is sent back with
        /// updates. Its setter calls RaisePropertyChanged instead of the RaiseDataMemberChanging
        /// and RaiseDataMemberChanged pair used by the other properties.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Lifted comparison on int?: null to null counts as equal and skips the update,
                // while null to 0 counts as a change and goes through validation.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with a
        /// different DateTimeKind is treated as no change and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
        public System.DateTime? FromDate
        {
            get
            {
                return this._fromDate;
            }
            set
            {
                if ((this._fromDate != value))
                {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }

        /// <summary>
        /// MarkW1 to MarkW8 share the Department setter order; for int? a null-to-null assignment
        /// raises nothing, while null to a number raises both notifications.
        /// </summary>
        [DataMember()]
        public int? MarkW1
        {
            get
            {
                return this._markW1;
            }
            set
            {
                if ((this._markW1 != value))
                {
                    this.RaiseDataMemberChanging("MarkW1");
                    this.ValidateProperty("MarkW1", value);
                    this._markW1 = value;
                    this.RaiseDataMemberChanged("MarkW1");
                }
            }
        }

        [DataMember()]
        public int? MarkW2
        {
            get
            {
                return this._markW2;
            }
            set
            {
                if ((this._markW2 != value))
                {
                    this.RaiseDataMemberChanging("MarkW2");
                    this.ValidateProperty("MarkW2", value);
                    this._markW2 = value;
                    this.RaiseDataMemberChanged("MarkW2");
                }
            }
        }

        [DataMember()]
        public int? MarkW3
        {
            get
            {
                return this._markW3;
            }
            set
            {
                if ((this._markW3 != value))
                {
                    this.RaiseDataMemberChanging("MarkW3");
                    this.ValidateProperty("MarkW3", value);
                    this._markW3 = value;
                    this.RaiseDataMemberChanged("MarkW3");
                }
            }
        }

        [DataMember()]
        public int? MarkW4
        {
            get
            {
                return this._markW4;
            }
            set
            {
                if ((this._markW4 != value))
                {
                    this.RaiseDataMemberChanging("MarkW4");
                    this.ValidateProperty("MarkW4", value);
                    this._markW4 = value;
                    this.RaiseDataMemberChanged("MarkW4");
                }
            }
        }

        [DataMember()]
        public int? MarkW5
        {
            get
            {
                return this._markW5;
            }
            set
            {
                if ((this._markW5 != value))
                {
                    this.RaiseDataMemberChanging("MarkW5");
                    this.ValidateProperty("MarkW5", value);
                    this._markW5 = value;
                    this.RaiseDataMemberChanged("MarkW5");
                }
            }
        }

        [DataMember()]
        public int? MarkW6
        {
            get
            {
                return this._markW6;
            }
            set
            {
                if ((this._markW6 != value))
                {
                    this.RaiseDataMemberChanging("MarkW6");
                    this.ValidateProperty("MarkW6", value);
                    this._markW6 = value;
                    this.RaiseDataMemberChanged("MarkW6");
                }
            }
        }

        [DataMember()]
        public int? MarkW7
        {
            get
            {
                return this._markW7;
            }
            set
            {
                if ((this._markW7 != value))
                {
                    this.RaiseDataMemberChanging("MarkW7");
                    this.ValidateProperty("MarkW7", value);
                    this._markW7 = value;
                    this.RaiseDataMemberChanged("MarkW7");
                }
            }
        }

        [DataMember()]
        public int? MarkW8
        {
            get
            {
                return this._markW8;
            }
            set
            {
                if ((this._markW8 != value))
                {
                    this.RaiseDataMemberChanging("MarkW8");
                    this.ValidateProperty("MarkW8", value);
                    this._markW8 = value;
                    this.RaiseDataMemberChanged("MarkW8");
                }
            }
        }

        /// <summary>
        /// Name uses the same compare-then-notify path as Department, so an equal string leaves
        /// change tracking untouched.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Example: with W1 holding 7.5, assigning 7.50m compares equal, so no events fire and the
        /// stored value keeps its original scale of 7.5.
        /// </summary>
        [DataMember()]
        public decimal? W1
        {
            get
            {
                return this._w1;
            }
            set
            {
                if ((this._w1 != value))
                {
                    this.RaiseDataMemberChanging("W1");
                    this.ValidateProperty("W1", value);
                    this._w1 = value;
                    this.RaiseDataMemberChanged("W1");
                }
            }
        }

        [DataMember()]
        public decimal? W2
        {
            get
            {
                return this._w2;
            }
            set
            {
                if ((this._w2 != value))
                {
                    this.RaiseDataMemberChanging("W2");
                    this.ValidateProperty("W2", value);
                    this._w2 = value;
                    this.RaiseDataMemberChanged("W2");
                }
            }
        }

        [DataMember()]
        public decimal? W3
        {
            get
            {
                return this._w3;
            }
            set
            {
                if ((this._w3 != value))
                {
                    this.RaiseDataMemberChanging("W3");
                    this.ValidateProperty("W3", value);
                    this._w3 = value;
                    this.RaiseDataMemberChanged("W3");
                }
            }
        }

        [DataMember()]
        public decimal? W4
        {
            get
            {
                return this._w4;
            }
            set
            {
                if ((this._w4 != value))
                {
                    this.RaiseDataMemberChanging("W4");
                    this.ValidateProperty("W4", value);
                    this._w4 = value;
                    this.RaiseDataMemberChanged("W4");
                }
            }
        }

        [DataMember()]
        public decimal? W5
        {
            get
            {
                return this._w5;
            }
            set
            {
                if ((this._w5 != value))
                {
                    this.RaiseDataMemberChanging("W5");
                    this.ValidateProperty("W5", value);
                    this._w5 = value;
                    this.RaiseDataMemberChanged("W5");
                }
            }
        }

        [DataMember()]
        public decimal? W6
        {
            get
            {
                return this._w6;
            }
            set
            {
                if ((this._w6 != value))
                {
                    this.RaiseDataMemberChanging("W6");
                    this.ValidateProperty("W6", value);
                    this._w6 = value;
                    this.RaiseDataMemberChanged("W6");
                }
            }
        }

        [DataMember()]
        public decimal? W7
        {
            get
            {
                return this._w7;
            }
            set
            {
                if ((this._w7 != value))
                {
                    this.RaiseDataMemberChanging("W7");
                    this.ValidateProperty("W7", value);
                    this._w7 = value;
                    this.RaiseDataMemberChanged("W7");
                }
            }
        }

        /// <summary>
        /// W8 is the last of the eight decimal columns and follows the same null-aware comparison
        /// as W1.
        /// </summary>
        [DataMember()]
        public decimal? W8
        {
            get
            {
                return this._w8;
            }
            set
            {
                if ((this._w8 != value))
                {
                    this.RaiseDataMemberChanging("W8");
                    this.ValidateProperty("W8", value);
                    this._w8 = value;
                    this.RaiseDataMemberChanged("W8");
                }
            }
        }

        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxing a null int? yields null rather than a boxed value, so the identity is null
            // until EmpId is assigned.
            return this._empId;
        }
    }
}
