/*
 * Client-side RIA Services entity holding one row of a job price list: amounts, currency,
 * customer, job, status, responsible person and recipient label. Every setter follows the same
 * pattern. It does nothing when the new value equals the stored one; otherwise it validates the
 * value against the property's attributes, stores it and raises change notifications. PriceId is
 * the key and the identity returned by GetIdentity. ToString builds a one-line caption that is
 * empty unless both a title and a status text are present.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class GetJobPriceListResult : Entity
    {
        /// <summary>
        /// Both amounts are nullable, so a row may carry no gross or net figure at all, and the
        /// setters treat null and zero as different values.
        /// </summary>
        private decimal? _amtGrs;
        private decimal? _amtNet;
        private int _currencyID;
        private string _currencyName;
        private int _custId;
        private string _custName;
        private int _jobID;
        private string _jobName;
        private string _jobStatusDescription;
        private int _jobStatusID;
        private DateTime _priceDate;
        private int _priceId;
        private string _priceTitle;
        private int _projectManagerId;
        private string _recipientLabel;
        private string _responsibleInitial;
        private string _responsibleName;
        private int? _responsibleResouceId;
        private int _stat;
        private string _statDescription;

        [DataMember]
        public decimal? AmtGrs
        {
            get { return _amtGrs; }
            set
            {
                // This is a lifted decimal comparison. Null to null is no change, while null to 0
                // is a change. 1.0m and 1.00m count as equal, so a value that differs only in
                // trailing zeros is not stored.
                if (_amtGrs != value)
                {
                    // The changing notice comes before validation and assignment, and the changed
                    // notice only after the field holds the new value. A listener that reads the
                    // property during each notice sees the old value and then the new one.
                    RaiseDataMemberChanging("AmtGrs");
                    ValidateProperty("AmtGrs", value);
                    _amtGrs = value;
                    RaiseDataMemberChanged("AmtGrs");
                }
            }
        }

        [DataMember]
        public decimal? AmtNet
        {
            get { return _amtNet; }
            set
            {
                if (_amtNet != value)
                {
                    RaiseDataMemberChanging("AmtNet");
                    ValidateProperty("AmtNet", value);
                    _amtNet = value;
                    RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [DataMember]
        public int CurrencyID
        {
            get { return _currencyID; }
            set
            {
                if (_currencyID != value)
                {
                    RaiseDataMemberChanging("CurrencyID");
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember]
        public string CurrencyName
        {
            get { return _currencyName; }
            set
            {
                // String comparison is ordinal by value. Null and an empty string count as
                // different, so switching between them raises notifications and marks a change.
                if (_currencyName != value)
                {
                    RaiseDataMemberChanging("CurrencyName");
                    ValidateProperty("CurrencyName", value);
                    _currencyName = value;
                    RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        [DataMember]
        public int CustId
        {
            get { return _custId; }
            set
            {
                if (_custId != value)
                {
                    RaiseDataMemberChanging("CustId");
                    ValidateProperty("CustId", value);
                    _custId = value;
                    RaiseDataMemberChanged("CustId");
                }
            }
        }

        [DataMember]
        public string CustName
        {
            get { return _custName; }
            set
            {
                if (_custName != value)
                {
                    RaiseDataMemberChanging("CustName");
                    ValidateProperty("CustName", value);
                    _custName = value;
                    RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMember]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    // JobID and JobName are stored independently, and setting one does not update
                    // the other.
                    RaiseDataMemberChanging("JobID");
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }

        [DataMember]
        public string JobName
        {
            get { return _jobName; }
            set
            {
                if (_jobName != value)
                {
                    RaiseDataMemberChanging("JobName");
                    ValidateProperty("JobName", value);
                    _jobName = value;
                    RaiseDataMemberChanged("JobName");
                }
            }
        }

        [DataMember]
        public string JobStatusDescription
        {
            get { return _jobStatusDescription; }
            set
            {
                if (_jobStatusDescription != value)
                {
                    RaiseDataMemberChanging("JobStatusDescription");
                    ValidateProperty("JobStatusDescription", value);
                    _jobStatusDescription = value;
                    RaiseDataMemberChanged("JobStatusDescription");
                }
            }
        }

        [DataMember]
        public int JobStatusID
        {
            get { return _jobStatusID; }
            set
            {
                if (_jobStatusID != value)
                {
                    RaiseDataMemberChanging("JobStatusID");
                    ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [DataMember]
        public DateTime PriceDate
        {
            get { return _priceDate; }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (_priceDate != value)
                {
                    RaiseDataMemberChanging("PriceDate");
                    ValidateProperty("PriceDate", value);
                    _priceDate = value;
                    RaiseDataMemberChanged("PriceDate");
                }
            }
        }

        /// <summary>
        /// This is the key of the entity. The Editable attribute lets only its initial value be
        /// set, and RoundtripOriginal sends its original value back with updates.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int PriceId
        {
            get { return _priceId; }
            set
            {
                if (_priceId != value)
                {
                    // Unlike the other setters, the key setter raises only PropertyChanged, not
                    // the data-member changing and changed pair.
                    ValidateProperty("PriceId", value);
                    _priceId = value;
                    RaisePropertyChanged("PriceId");
                }
            }
        }

        [DataMember]
        public string PriceTitle
        {
            get { return _priceTitle; }
            set
            {
                if (_priceTitle != value)
                {
                    RaiseDataMemberChanging("PriceTitle");
                    ValidateProperty("PriceTitle", value);
                    _priceTitle = value;
                    RaiseDataMemberChanged("PriceTitle");
                }
            }
        }

        [DataMember]
        public int ProjectManagerId
        {
            get { return _projectManagerId; }
            set
            {
                if (_projectManagerId != value)
                {
                    RaiseDataMemberChanging("ProjectManagerId");
                    ValidateProperty("ProjectManagerId", value);
                    _projectManagerId = value;
                    RaiseDataMemberChanged("ProjectManagerId");
                }
            }
        }

        /// <summary>
        /// The label may hold several lines, but ToString shows only the first.
        /// </summary>
        [DataMember]
        public string RecipientLabel
        {
            get { return _recipientLabel; }
            set
            {
                if (_recipientLabel != value)
                {
                    RaiseDataMemberChanging("RecipientLabel");
                    ValidateProperty("RecipientLabel", value);
                    _recipientLabel = value;
                    RaiseDataMemberChanged("RecipientLabel");
                }
            }
        }

        [DataMember]
        public string ResponsibleInitial
        {
            get { return _responsibleInitial; }
            set
            {
                if (_responsibleInitial != value)
                {
                    RaiseDataMemberChanging("ResponsibleInitial");
                    ValidateProperty("ResponsibleInitial", value);
                    _responsibleInitial = value;
                    RaiseDataMemberChanged("ResponsibleInitial");
                }
            }
        }

        [DataMember]
        public string ResponsibleName
        {
            get { return _responsibleName; }
            set
            {
                if (_responsibleName != value)
                {
                    RaiseDataMemberChanging("ResponsibleName");
                    ValidateProperty("ResponsibleName", value);
                    _responsibleName = value;
                    RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }

        [DataMember]
        public int? ResponsibleResouceId
        {
            get { return _responsibleResouceId; }
            set
            {
                if (_responsibleResouceId != value)
                {
                    RaiseDataMemberChanging("ResponsibleResouceId");
                    ValidateProperty("ResponsibleResouceId", value);
                    _responsibleResouceId = value;
                    RaiseDataMemberChanged("ResponsibleResouceId");
                }
            }
        }

        /// <summary>
        /// Numeric status, paired with StatDescription, whose text ToString requires before it
        /// produces any caption.
        /// </summary>
        [DataMember]
        public int Stat
        {
            get { return _stat; }
            set
            {
                if (_stat != value)
                {
                    RaiseDataMemberChanging("Stat");
                    ValidateProperty("Stat", value);
                    _stat = value;
                    RaiseDataMemberChanged("Stat");
                }
            }
        }

        [DataMember]
        public string StatDescription
        {
            get { return _statDescription; }
            set
            {
                if (_statDescription != value)
                {
                    RaiseDataMemberChanging("StatDescription");
                    ValidateProperty("StatDescription", value);
                    _statDescription = value;
                    RaiseDataMemberChanged("StatDescription");
                }
            }
        }

        /// <summary>
        /// Identity is the key alone, so two instances with the same PriceId are the same entity to
        /// the entity set, whatever their other values.
        /// </summary>
        public override object GetIdentity()
        {
            return _priceId;
        }

        public override string ToString()
        {
            // Both a title and a status text must be non-empty. Otherwise the caption is an empty
            // string, even when PriceId and RecipientLabel are set.
            if (!string.IsNullOrEmpty(PriceTitle) && !string.IsNullOrEmpty(StatDescription))
            {
                string recipient = "";
                // Only the first line of a multi-line label is kept, cut at the first
                // Environment.NewLine. A label without that line break is used as it is, and so is
                // a null label.
                if (RecipientLabel != null && RecipientLabel.Contains(Environment.NewLine)) recipient = RecipientLabel.Substring(0, RecipientLabel.IndexOf(Environment.NewLine));
                else recipient = RecipientLabel;

                // Example: PriceId 12, PriceTitle "Design", StatDescription "Open" and
                // RecipientLabel "Main office" + NewLine + "Floor 2" give "12 - Design - Open -
                // Main office". A null label, or one that begins with a line break, leaves
                // recipient empty and drops the last " - " part.
                return PriceId + " - " + PriceTitle + " - " + StatDescription + (string.IsNullOrEmpty(recipient) ? "" : " - " + recipient);
            }
            else return string.Empty;
        }
    }
}
