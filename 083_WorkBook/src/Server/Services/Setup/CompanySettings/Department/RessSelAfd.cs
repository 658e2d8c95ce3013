/*
 * Holds one record keyed by AfdID as a change-tracked entity that is serialized to and from the
 * server. Every setter follows the same steps in order: skip an unchanged value, announce the
 * change, validate the incoming value, store it, then announce completion. This order lets change
 * tracking see the value both before and after the write. Every data member carries its original
 * value back on update, and all except AfdBeskrivelse take part in the concurrency comparison.
 * GetIdentity exposes AfdID so that instances of the same record can be matched.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings.Department
{
    /// <summary>
    /// The contract namespace must match the one the server serializes this type under, or the data
    /// members will not map when the entity is exchanged.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.Department")]
    public sealed class RessSelAfd : Entity
    {
        #region Fields

        /// <summary>
        /// The backing fields hold the current values. Nullable fields such as this one may be
        /// null, and the setters compare null like any other value, so setting null over null
        /// counts as no change.
        /// </summary>
        private int? _afdAnsvarRessID;
        private string _afdBeskrivelse;
        private int _afdID;
        private string _afdNavn;
        private bool _defaultCreateNewJob;
        private string _depCompAddress;
        private int? _depCompImageId;
        private string _depCompName;
        private int? _dimRecId;
        private string _externalCd;
        private int? _externalNum;
        private string _reportBackgroundImageId;
        private int _selID;

        #endregion

        #region Properties

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? AfdAnsvarRessID
        {
            get { return _afdAnsvarRessID; }
            set
            {
                // The inequality test stops a write of the same value from raising notifications
                // or marking the entity as edited. For int?, a change from null to 5 passes the
                // test, while null to null does not.
                if (_afdAnsvarRessID != value)
                {
                    // RaiseDataMemberChanging must come before the field is overwritten, so the
                    // change tracker can still capture the current value as the original that
                    // RoundtripOriginal sends back.
                    RaiseDataMemberChanging("AfdAnsvarRessID");
                    // Validation runs on the incoming value before it is stored, using the
                    // validation attributes declared on this property.
                    ValidateProperty("AfdAnsvarRessID", value);
                    _afdAnsvarRessID = value;
                    RaiseDataMemberChanged("AfdAnsvarRessID");
                }
            }
        }

        /// <summary>
        /// Unlike the other data members, this one has no ConcurrencyCheck, so its value is not
        /// part of the concurrency comparison on update. It also has no length limit.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string AfdBeskrivelse
        {
            get { return _afdBeskrivelse; }
            set
            {
                if (_afdBeskrivelse != value)
                {
                    RaiseDataMemberChanging("AfdBeskrivelse");
                    ValidateProperty("AfdBeskrivelse", value);
                    _afdBeskrivelse = value;
                    RaiseDataMemberChanged("AfdBeskrivelse");
                }
            }
        }

        /// <summary>
        /// The key is generated by the database on insert. Editable(false, AllowInitialValue =
        /// true) permits it only as an initial value, such as the one it gets when loaded from the
        /// server.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        public int AfdID
        {
            get { return _afdID; }
            set
            {
                // The key setter raises only PropertyChanged and skips the data-member changing
                // and changed calls, so assigning the key is not recorded as an edit of the
                // entity.
                if (_afdID != value)
                {
                    ValidateProperty("AfdID", value);
                    _afdID = value;
                    RaisePropertyChanged("AfdID");
                }
            }
        }

        /// <summary>
        /// Required together with StringLength(255) makes a null name, an empty name or one longer
        /// than 255 characters fail validation.
        /// </summary>
        [ConcurrencyCheck]
        [StringLength(255)]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        public string AfdNavn
        {
            get { return _afdNavn; }
            set
            {
                if (_afdNavn != value)
                {
                    RaiseDataMemberChanging("AfdNavn");
                    ValidateProperty("AfdNavn", value);
                    _afdNavn = value;
                    RaiseDataMemberChanged("AfdNavn");
                }
            }
        }

        /// <summary>
        /// A bool defaults to false, so a new entity starts with this flag off until it is set.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool DefaultCreateNewJob
        {
            get { return _defaultCreateNewJob; }
            set
            {
                if (_defaultCreateNewJob != value)
                {
                    RaiseDataMemberChanging("DefaultCreateNewJob");
                    ValidateProperty("DefaultCreateNewJob", value);
                    _defaultCreateNewJob = value;
                    RaiseDataMemberChanged("DefaultCreateNewJob");
                }
            }
        }

        [ConcurrencyCheck]
        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        public string DepCompAddress
        {
            get { return _depCompAddress; }
            set
            {
                if (_depCompAddress != value)
                {
                    RaiseDataMemberChanging("DepCompAddress");
                    ValidateProperty("DepCompAddress", value);
                    _depCompAddress = value;
                    RaiseDataMemberChanged("DepCompAddress");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? DepCompImageId
        {
            get { return _depCompImageId; }
            set
            {
                if (_depCompImageId != value)
                {
                    RaiseDataMemberChanging("DepCompImageId");
                    ValidateProperty("DepCompImageId", value);
                    _depCompImageId = value;
                    RaiseDataMemberChanged("DepCompImageId");
                }
            }
        }

        [ConcurrencyCheck]
        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        public string DepCompName
        {
            get { return _depCompName; }
            set
            {
                if (_depCompName != value)
                {
                    RaiseDataMemberChanging("DepCompName");
                    ValidateProperty("DepCompName", value);
                    _depCompName = value;
                    RaiseDataMemberChanged("DepCompName");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? DimRecId
        {
            get { return _dimRecId; }
            set
            {
                if (_dimRecId != value)
                {
                    RaiseDataMemberChanging("DimRecId");
                    ValidateProperty("DimRecId", value);
                    _dimRecId = value;
                    RaiseDataMemberChanged("DimRecId");
                }
            }
        }

        /// <summary>
        /// This member allows at most 200 characters, a lower limit than the 255 used by the other
        /// length-limited text members.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(200)]
        [DataMember]
        public string ExternalCd
        {
            get { return _externalCd; }
            set
            {
                if (_externalCd != value)
                {
                    RaiseDataMemberChanging("ExternalCd");
                    ValidateProperty("ExternalCd", value);
                    _externalCd = value;
                    RaiseDataMemberChanged("ExternalCd");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? ExternalNum
        {
            get { return _externalNum; }
            set
            {
                if (_externalNum != value)
                {
                    RaiseDataMemberChanging("ExternalNum");
                    ValidateProperty("ExternalNum", value);
                    _externalNum = value;
                    RaiseDataMemberChanged("ExternalNum");
                }
            }
        }

        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ReportBackgroundImageId
        {
            get { return _reportBackgroundImageId; }
            set
            {
                if (_reportBackgroundImageId != value)
                {
                    RaiseDataMemberChanging("ReportBackgroundImageId");
                    ValidateProperty("ReportBackgroundImageId", value);
                    _reportBackgroundImageId = value;
                    RaiseDataMemberChanged("ReportBackgroundImageId");
                }
            }
        }

        /// <summary>
        /// SelID is not a key even though it is a non-nullable int. It defaults to 0 until assigned
        /// and is tracked like any other data member.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int SelID
        {
            get { return _selID; }
            set
            {
                if (_selID != value)
                {
                    RaiseDataMemberChanging("SelID");
                    ValidateProperty("SelID", value);
                    _selID = value;
                    RaiseDataMemberChanged("SelID");
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the key boxed as an object. The entity framework uses it to match instances of
        /// the same record, so a reload of AfdID 12 maps onto the instance that already holds 12.
        /// </summary>
        public override object GetIdentity()
        {
            return _afdID;
        }
    }
}
