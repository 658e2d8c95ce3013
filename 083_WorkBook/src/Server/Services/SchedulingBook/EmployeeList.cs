/*
 * Holds one employee's contact row on the client, keyed by empid. The string members carry length
 * caps, EmpName is also required, and every member takes part in concurrency checks with its
 * original value sent back. Setters follow the shared path of equality check, changing
 * notification, validation, store and changed notification. The key is the exception and raises
 * only a property-changed notification.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class EmployeeList : Entity
    {
        private string _directTelePhone;

        private string _email;

        private int _empid;

        private string _empName;

        private string _mobileTelephone;

        private string _telephone;

        private string _title;

        public EmployeeList()
        {
        }

        /// <summary>
        /// The telephone and email members share a 255-character cap and no Required rule, so null
        /// is accepted.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string DirectTelePhone
        {
            get { return this._directTelePhone; }
            set
            {
                if (this._directTelePhone != value)
                {
                    this.RaiseDataMemberChanging("DirectTelePhone");
                    this.ValidateProperty("DirectTelePhone", value);
                    this._directTelePhone = value;
                    this.RaiseDataMemberChanged("DirectTelePhone");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Email
        {
            get { return this._email; }
            set
            {
                if (this._email != value)
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// The key property is named in lowercase; the strings passed to ValidateProperty and
        /// RaisePropertyChanged below must use the same casing or attribute lookup and bindings
        /// will not find it.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int empid
        {
            get { return this._empid; }
            set
            {
                if (this._empid != value)
                {
                    // Validation still runs on the key, and Editable(false, AllowInitialValue =
                    // true) marks it as settable only as an initial value.
                    this.ValidateProperty("empid", value);
                    this._empid = value;
                    this.RaisePropertyChanged("empid");
                }
            }
        }

        /// <summary>
        /// EmpName fails validation when it is null, empty or longer than 50 characters; for
        /// example, a 51-character name is rejected by StringLength.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [ConcurrencyCheck]
        [Required]
        [RoundtripOriginal]
        public string EmpName
        {
            get { return this._empName; }
            set
            {
                if (this._empName != value)
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string MobileTelephone
        {
            get { return this._mobileTelephone; }
            set
            {
                if (this._mobileTelephone != value)
                {
                    this.RaiseDataMemberChanging("MobileTelephone");
                    this.ValidateProperty("MobileTelephone", value);
                    this._mobileTelephone = value;
                    this.RaiseDataMemberChanged("MobileTelephone");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Telephone
        {
            get { return this._telephone; }
            set
            {
                if (this._telephone != value)
                {
                    this.RaiseDataMemberChanging("Telephone");
                    this.ValidateProperty("Telephone", value);
                    this._telephone = value;
                    this.RaiseDataMemberChanged("Telephone");
                }
            }
        }

        /// <summary>
        /// Title allows up to 200 characters, less than the contact fields' 255.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Title
        {
            get { return this._title; }
            set
            {
                if (this._title != value)
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Returns the boxed empid, so instances with the same empid are one identity to the entity
        /// set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empid;
        }

        /// <summary>
        /// Used for display. A null EmpName, which can happen before the Required rule has been
        /// set or checked, gives an empty string.
        /// </summary>
        public override string ToString()
        {
            return this.EmpName ?? string.Empty;
        }
    }
}
