/*
 * Client-side RIA Services entity holding one contact's address, phone, e-mail and social-media
 * fields, keyed by the pair ContactId and RessId. Each non-key setter follows one pattern: ignore
 * an unchanged value, raise the changing notice, validate, store, then raise the changed notice,
 * so change tracking sees every edit. The two key setters skip the changing notice and raise only
 * a plain property change. GetIdentity combines both keys into the identity the entity container
 * uses to match instances.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// The contract namespace must match the one the server serializes with, or the members will
    /// not map onto this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class ContactPx: Entity
    {
        /// <summary>
        /// Backing fields are meant to be written only through the setters; writing a field
        /// directly skips notification, validation and change tracking.
        /// </summary>
        private string _address1;
        private string _address2;
        private string _city;
        private System.Guid _contactId;
        private string _country;
        private string _eMail;
        private string _facebook;
        private string _linkedIn;
        private string _mobilPhone;
        private string _name;
        private string _postcode;
        private int _ressId;
        private string _skype;
        private string _title;
        private string _twitter;
        private string _workPhone;

        // The parameterless constructor must exist for types used by WCF RIA Services.
        public ContactPx()
        {
        }

        #region Data contract members
        /// <summary>
        /// No length or required attribute is declared here or on the other string members, so null
        /// and strings of any length pass the attribute checks.
        /// </summary>
        [DataMember()]
        public string Address1
        {
            get { return this._address1; }
            set
            {
                // Strings compare by value, so assigning equal text, or null over null, raises no
                // events and leaves the entity unmodified.
                if ((this._address1 != value))
                {
                    // The changing notice comes before the store so change tracking sees the
                    // member before the new value replaces it.
                    this.RaiseDataMemberChanging("Address1");
                    this.ValidateProperty("Address1", value);
                    this._address1 = value;
                    this.RaiseDataMemberChanged("Address1");
                }
            }
        }

        [DataMember()]
        public string Address2
        {
            get { return this._address2; }
            set
            {
                if ((this._address2 != value))
                {
                    this.RaiseDataMemberChanging("Address2");
                    this.ValidateProperty("Address2", value);
                    this._address2 = value;
                    this.RaiseDataMemberChanged("Address2");
                }
            }
        }

        [DataMember()]
        public string City
        {
            get { return this._city; }
            set
            {
                if ((this._city != value))
                {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }

        /// <summary>
        /// First half of the composite key. It may be given an initial value but is not editable
        /// afterwards, and its original value travels back with updates so the server can locate
        /// the row.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public System.Guid ContactId
        {
            // Returns Guid.Empty until a value is assigned.
            get { return this._contactId; }
            set
            {
                if ((this._contactId != value))
                {
                    // Unlike the data members, the key setters raise no changing notice; a change
                    // here only reaches bindings through RaisePropertyChanged.
                    this.ValidateProperty("ContactId", value);
                    this._contactId = value;
                    this.RaisePropertyChanged("ContactId");
                }
            }
        }

        [DataMember()]
        public string Country
        {
            get { return this._country; }
            set
            {
                if ((this._country != value))
                {
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }

        [DataMember()]
        public string EMail
        {
            get { return this._eMail; }
            set
            {
                if ((this._eMail != value))
                {
                    this.RaiseDataMemberChanging("EMail");
                    this.ValidateProperty("EMail", value);
                    this._eMail = value;
                    this.RaiseDataMemberChanged("EMail");
                }
            }
        }

        [DataMember()]
        public string Facebook
        {
            get { return this._facebook; }
            set
            {
                if ((this._facebook != value))
                {
                    this.RaiseDataMemberChanging("Facebook");
                    this.ValidateProperty("Facebook", value);
                    this._facebook = value;
                    this.RaiseDataMemberChanged("Facebook");
                }
            }
        }

        [DataMember()]
        public string LinkedIn
        {
            get { return this._linkedIn; }
            set
            {
                if ((this._linkedIn != value))
                {
                    this.RaiseDataMemberChanging("LinkedIn");
                    this.ValidateProperty("LinkedIn", value);
                    this._linkedIn = value;
                    this.RaiseDataMemberChanged("LinkedIn");
                }
            }
        }

        [DataMember()]
        public string MobilPhone
        {
            get { return this._mobilPhone; }
            set
            {
                if ((this._mobilPhone != value))
                {
                    this.RaiseDataMemberChanging("MobilPhone");
                    this.ValidateProperty("MobilPhone", value);
                    this._mobilPhone = value;
                    this.RaiseDataMemberChanged("MobilPhone");
                }
            }
        }

        [DataMember()]
        public string Name
        {
            get { return this._name; }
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

        [DataMember()]
        public string Postcode
        {
            get { return this._postcode; }
            set
            {
                if ((this._postcode != value))
                {
                    this.RaiseDataMemberChanging("Postcode");
                    this.ValidateProperty("Postcode", value);
                    this._postcode = value;
                    this.RaiseDataMemberChanged("Postcode");
                }
            }
        }

        /// <summary>
        /// Second half of the key. Unlike ContactId it is not marked read-only, but it is likewise
        /// non-editable after its initial value and round-trips its original.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessId
        {
            get { return this._ressId; }
            set
            {
                // The field defaults to 0, so assigning 0 to a fresh entity raises nothing.
                if ((this._ressId != value))
                {
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                }
            }
        }

        [DataMember()]
        public string Skype
        {
            get { return this._skype; }
            set
            {
                if ((this._skype != value))
                {
                    this.RaiseDataMemberChanging("Skype");
                    this.ValidateProperty("Skype", value);
                    this._skype = value;
                    this.RaiseDataMemberChanged("Skype");
                }
            }
        }

        [DataMember()]
        public string Title
        {
            get { return this._title; }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        [DataMember()]
        public string Twitter
        {
            get { return this._twitter; }
            set
            {
                if ((this._twitter != value))
                {
                    this.RaiseDataMemberChanging("Twitter");
                    this.ValidateProperty("Twitter", value);
                    this._twitter = value;
                    this.RaiseDataMemberChanged("Twitter");
                }
            }
        }

        [DataMember()]
        public string WorkPhone
        {
            get { return this._workPhone; }
            set
            {
                // Same unchanged-value guard as every other member down the file.
                if ((this._workPhone != value))
                {
                    this.RaiseDataMemberChanging("WorkPhone");
                    this.ValidateProperty("WorkPhone", value);
                    this._workPhone = value;
                    this.RaiseDataMemberChanged("WorkPhone");
                }
            }
        }
        #endregion

        /// <summary>
        /// Identity is the (ContactId, RessId) pair in that order. For example, two instances with
        /// the same Guid and RessId 7 are treated as one entity whatever their other fields hold.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._contactId, this._ressId);
        }
    }
}
