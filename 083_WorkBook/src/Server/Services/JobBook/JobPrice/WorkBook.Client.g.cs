namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// Represents an element of the 'DebtorListCusts' query result set.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPric" +
        "e")]
    public sealed class DebtorListCust : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListCust"/> class.
        /// </summary>
        public DebtorListCust()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AdrL1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                if ((this._adrL1 != value))
                {
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        private string _adrL1;

        /// <summary>
        /// Gets or sets the 'AdrL2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                if ((this._adrL2 != value))
                {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        private string _adrL2;

        /// <summary>
        /// Gets or sets the 'AdrL3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL3
        {
            get
            {
                return this._adrL3;
            }
            set
            {
                if ((this._adrL3 != value))
                {
                    this.RaiseDataMemberChanging("AdrL3");
                    this.ValidateProperty("AdrL3", value);
                    this._adrL3 = value;
                    this.RaiseDataMemberChanged("AdrL3");
                }
            }
        }
        private string _adrL3;

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        private int _compId;

        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        private string _compName;

        /// <summary>
        /// Gets or sets the 'Country' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Country
        {
            get
            {
                return this._country;
            }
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
        private string _country;

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        private int _custId;

        /// <summary>
        /// Gets or sets the 'CustRefAccountNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CustRefAccountNo
        {
            get
            {
                return this._custRefAccountNo;
            }
            set
            {
                if ((this._custRefAccountNo != value))
                {
                    this.RaiseDataMemberChanging("CustRefAccountNo");
                    this.ValidateProperty("CustRefAccountNo", value);
                    this._custRefAccountNo = value;
                    this.RaiseDataMemberChanged("CustRefAccountNo");
                }
            }
        }
        private string _custRefAccountNo;

        /// <summary>
        /// Gets or sets the 'DebAtt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DebAtt
        {
            get
            {
                return this._debAtt;
            }
            set
            {
                if ((this._debAtt != value))
                {
                    this.RaiseDataMemberChanging("DebAtt");
                    this.ValidateProperty("DebAtt", value);
                    this._debAtt = value;
                    this.RaiseDataMemberChanged("DebAtt");
                }
            }
        }
        private string _debAtt;

        /// <summary>
        /// Gets or sets the 'DebCompanyNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DebCompanyNo
        {
            get
            {
                return this._debCompanyNo;
            }
            set
            {
                if ((this._debCompanyNo != value))
                {
                    this.RaiseDataMemberChanging("DebCompanyNo");
                    this.ValidateProperty("DebCompanyNo", value);
                    this._debCompanyNo = value;
                    this.RaiseDataMemberChanged("DebCompanyNo");
                }
            }
        }
        private string _debCompanyNo;

        /// <summary>
        /// Gets or sets the 'DebCountry' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DebCountry
        {
            get
            {
                return this._debCountry;
            }
            set
            {
                if ((this._debCountry != value))
                {
                    this.RaiseDataMemberChanging("DebCountry");
                    this.ValidateProperty("DebCountry", value);
                    this._debCountry = value;
                    this.RaiseDataMemberChanged("DebCountry");
                }
            }
        }
        private string _debCountry;

        /// <summary>
        /// Gets or sets the 'DebId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DebId
        {
            get
            {
                return this._debId;
            }
            set
            {
                if ((this._debId != value))
                {
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaisePropertyChanged("DebId");
                }
            }
        }
        private int _debId;

        /// <summary>
        /// Gets or sets the 'DebName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        public string DebName
        {
            get
            {
                return this._debName;
            }
            set
            {
                if ((this._debName != value))
                {
                    this.RaiseDataMemberChanging("DebName");
                    this.ValidateProperty("DebName", value);
                    this._debName = value;
                    this.RaiseDataMemberChanged("DebName");
                }
            }
        }
        private string _debName;

        /// <summary>
        /// Gets or sets the 'DebNameWithCountryCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(270)]
        public string DebNameWithCountryCd
        {
            get
            {
                return this._debNameWithCountryCd;
            }
            set
            {
                if ((this._debNameWithCountryCd != value))
                {
                    this.RaiseDataMemberChanging("DebNameWithCountryCd");
                    this.ValidateProperty("DebNameWithCountryCd", value);
                    this._debNameWithCountryCd = value;
                    this.RaiseDataMemberChanged("DebNameWithCountryCd");
                }
            }
        }
        private string _debNameWithCountryCd;

        /// <summary>
        /// Gets or sets the 'DebNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DebNo
        {
            get
            {
                return this._debNo;
            }
            set
            {
                if ((this._debNo != value))
                {
                    this.RaiseDataMemberChanging("DebNo");
                    this.ValidateProperty("DebNo", value);
                    this._debNo = value;
                    this.RaiseDataMemberChanged("DebNo");
                }
            }
        }
        private string _debNo;

        /// <summary>
        /// Gets or sets the 'EAN' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        public string EAN
        {
            get
            {
                return this._ean;
            }
            set
            {
                if ((this._ean != value))
                {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        private string _ean;

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        private bool _isBlocked;

        /// <summary>
        /// Gets or sets the 'IsPrimary' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsPrimary
        {
            get
            {
                return this._isPrimary;
            }
            set
            {
                if ((this._isPrimary != value))
                {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        private bool _isPrimary;

        /// <summary>
        /// Gets or sets the 'Label' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1538)]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                if ((this._label != value))
                {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        private string _label;

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._lcid;
                if ((((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (oldValue.HasValue == value.HasValue)) 
                            == false))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        private global::System.Nullable<int> _lcid;

        /// <summary>
        /// Gets or sets the 'PayTermId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._payTermId;
                if ((((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (oldValue.HasValue == value.HasValue)) 
                            == false))
                {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        private global::System.Nullable<int> _payTermId;

        /// <summary>
        /// Gets or sets the 'PostCity' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(251)]
        public string PostCity
        {
            get
            {
                return this._postCity;
            }
            set
            {
                if ((this._postCity != value))
                {
                    this.RaiseDataMemberChanging("PostCity");
                    this.ValidateProperty("PostCity", value);
                    this._postCity = value;
                    this.RaiseDataMemberChanged("PostCity");
                }
            }
        }
        private string _postCity;

        /// <summary>
        /// Gets or sets the 'Sorting' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(258)]
        public string Sorting
        {
            get
            {
                return this._sorting;
            }
            set
            {
                if ((this._sorting != value))
                {
                    this.RaiseDataMemberChanging("Sorting");
                    this.ValidateProperty("Sorting", value);
                    this._sorting = value;
                    this.RaiseDataMemberChanged("Sorting");
                }
            }
        }
        private string _sorting;
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._debId;
        }
        
        /// <summary>
        /// Returns a string containing the values of this instance's properties.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString()
        {
            return this.DebName.ToString();
        }
    }
}
