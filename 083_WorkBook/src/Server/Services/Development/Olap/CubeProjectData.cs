/*
 * Holds one row of project, job, ledger and customer figures on the client as a change-tracked RIA
 * Services entity. Every field is private and reached only through its property, which is
 * serialized as a data member. All property setters except the key's follow one sequence: return
 * early when the value is unchanged, raise a changing notice, validate, store, then raise a
 * changed notice. The base Entity builds change tracking on those notices, and the
 * RoundtripOriginal and ConcurrencyCheck attributes make the original values travel back with a
 * submit. ThePrimaryKey is the single Key member, and GetIdentity returns that same string as the
 * identity under which the base Entity tracks this instance.
 */
namespace WorkBook.Server.Services.Development.Olap
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// With EF view support, entities without keys can now be included in domain models.
    /// Entities without an explicitly identified key are mapped with a generated primary key
    /// and are defined readonly.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.Olap" )]
    public sealed class CubeProjectData : Entity
    {
        
        /// <summary>
        /// The backing fields hold only the current values. The constructor assigns none of them,
        /// so every string starts as null and every Nullable starts without a value until a setter
        /// or deserialization fills it in.
        /// </summary>
        private string _activityName;
        
        /// <summary>
        /// Nullable&lt;int&gt; keeps a missing value distinct from zero. An unset ActivityNumber is
        /// null, not 0, and the setter's lifted comparison treats null and 0 as different values.
        /// </summary>
        private System.Nullable<int> _activityNumber;
        
        /// <summary>
        /// The int-typed figures such as _actualGP cannot hold fractions. Any rounding of an amount
        /// has to happen before the value reaches the setter, which converts nothing.
        /// </summary>
        private System.Nullable<int> _actualGP;
        
        private System.Nullable<int> _actualizedAdjustment;
        
        private System.Nullable<int> _actualizedCost;
        
        private System.Nullable<int> _actualizedSale;
        
        private string _clientGroup;
        
        private string _clientSegment;
        
        /// <summary>
        /// The decimal fields, unlike the int ones, keep fractional digits. For example, 12.5 fits
        /// _costPerUnit exactly but has no exact representation in an int field such as
        /// _actualizedCost.
        /// </summary>
        private System.Nullable<decimal> _costPerUnit;
        
        private System.Nullable<decimal> _costs;
        
        private string _country;
        
        private string _creditorName;
        
        private string _creditorNumber;
        
        private string _customerName;
        
        private string _customerResponsible;
        
        private string _customerType;
        
        private string _debtorName;
        
        private string _debtorNumber;
        
        private string _dimension1;
        
        /// <summary>
        /// The fields follow ordinal alphabetical order, which is why _dimension10 sits between
        /// _dimension1 and _dimension2. Reordering them has no effect on behaviour.
        /// </summary>
        private string _dimension10;
        
        private string _dimension2;
        
        private string _dimension3;
        
        private string _dimension4;
        
        private string _dimension5;
        
        private string _dimension6;
        
        private string _dimension7;
        
        private string _dimension8;
        
        private string _dimension9;
        
        private string _division;
        
        private string _employee;
        
        private string _employeeCompany;
        
        private string _employeeDepartment;
        
        /// <summary>
        /// The date fields are Nullable, so a row without a date carries null rather than
        /// DateTime.MinValue. Code that reads these fields must handle the empty case.
        /// </summary>
        private System.Nullable<System.DateTime> _entryDate;
        
        /// <summary>
        /// _isApproved is an int?, not a bool?, so any integer value can be stored in it. Nothing
        /// in this class limits it to 0 or 1.
        /// </summary>
        private System.Nullable<int> _isApproved;
        
        /// <summary>
        /// The bool? fields have three states: true, false and null. Moving from null to false
        /// counts as a change in the setter.
        /// </summary>
        private System.Nullable<bool> _isRetainerJob;
        
        private string _jobCompany;
        
        private System.Nullable<int> _jobCompanyId;
        
        private System.Nullable<System.DateTime> _jobCreateDate;
        
        private System.Nullable<System.DateTime> _jobDeliveryDate;
        
        private string _jobDepartment;
        
        private string _jobDescription;
        
        private System.Nullable<System.DateTime> _jobEndDate;
        
        private System.Nullable<int> _jobId;
        
        private System.Nullable<bool> _jobIsBillable;
        
        private System.Nullable<bool> _jobIsPublic;
        
        private System.Nullable<int> _jobJournal;
        
        private string _jobName;
        
        private string _jobNextStepDescription;
        
        private string _jobResponsible;
        
        private string _jobStatusDescription;
        
        private string _jobType;
        
        private System.Nullable<int> _journal;
        
        private string _lineType;
        
        private System.Nullable<int> _openAdjustment;
        
        private System.Nullable<int> _openCost;
        
        private System.Nullable<int> _openGPWithAdjustment;
        
        private System.Nullable<int> _openSaleWithdAdjustment;
        
        private System.Nullable<int> _percentageActualized;
        
        private string _platform;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private string _postingConfiguration;
        
        private string _priceList;
        
        private string _projectName;
        
        private string _qualityLevel;
        
        /// <summary>
        /// _quantity is decimal? and nothing in this class derives it from, or feeds it into, the
        /// cost or sale fields. Each figure is stored exactly as supplied.
        /// </summary>
        private System.Nullable<decimal> _quantity;
        
        private System.Nullable<int> _referenceId;

        private string _referenceNumber;

        private string _region;
        
        private System.Nullable<decimal> _salePerUnit;
        
        private string _team;
        
        private System.Nullable<int> _theoreticalActualGP;
        
        private System.Nullable<decimal> _theoreticalGP;
        
        private System.Nullable<decimal> _theoreticalSale;
        
        /// <summary>
        /// _thePrimaryKey is the only field that is also read outside its own property, by
        /// GetIdentity. Its value therefore decides the identity the base Entity uses for this
        /// instance.
        /// </summary>
        private string _thePrimaryKey;
        
        private System.Nullable<int> _totalAdjustment;
        
        private System.Nullable<int> _totalGPWithOpenAdjustment;
        
        private System.Nullable<int> _totalSaleWithOpenAdjustment;
        
        /// <summary>
        /// The empty constructor leaves every field at its default. A newly created instance
        /// therefore has a null key and null values in all properties until they are assigned.
        /// </summary>
        public CubeProjectData()
        {
        }
        
        /// <summary>
        /// DataMember puts the property on the serialized contract. RoundtripOriginal keeps its
        /// original value so it can be sent back on submit, and ConcurrencyCheck makes that
        /// original take part in the concurrency comparison. Nearly every property below carries
        /// the same three attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityName
        {
            // The getter returns the field as stored, with no computation and no default
            // substitution. Reading null means the value was never set or was set to null.
            get
            {
                return this._activityName;
            }
            // The setter only does work on a real change. Assigning values that are already
            // stored, even many times, raises no notices and leaves change tracking untouched.
            set
            {
                // String != compares by value and ordinally. An equal string held in a different
                // instance is skipped, while a case-only difference such as "abc" against "ABC"
                // counts as a change.
                if ((this._activityName != value))
                {
                    // The changing notice is raised while the field still holds the old value.
                    // Anything the base Entity records at this point therefore sees the pre-change
                    // state, which would be lost if this call moved below the assignment.
                    this.RaiseDataMemberChanging("ActivityName");
                    // Validation receives the incoming value before it is stored. The property's
                    // attributes therefore judge the new value rather than the one being replaced.
                    this.ValidateProperty("ActivityName", value);
                    this._activityName = value;
                    // The changed notice fires only once the field holds the new value. A listener
                    // that reads the property while handling it sees the updated value.
                    this.RaiseDataMemberChanged("ActivityName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActivityNumber
        {
            get
            {
                return this._activityNumber;
            }
            set
            {
                // The lifted operator makes null != null false, so reassigning null does nothing.
                // It makes null != 0 true, so setting 0 on an unset ActivityNumber raises both
                // notices.
                if ((this._activityNumber != value))
                {
                    // The name strings in these three calls must match the property name exactly,
                    // because the base class uses them to find the member and its attributes.
                    // Renaming the property without updating all three strings breaks tracking and
                    // validation for that member.
                    this.RaiseDataMemberChanging("ActivityNumber");
                    this.ValidateProperty("ActivityNumber", value);
                    this._activityNumber = value;
                    this.RaiseDataMemberChanged("ActivityNumber");
                }
            }
        }
        
        /// <summary>
        /// ActualGP is int?, so it holds whole amounts only. This class never computes it from the
        /// sale and cost properties; it is stored as supplied.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActualGP
        {
            get
            {
                return this._actualGP;
            }
            set
            {
                if ((this._actualGP != value))
                {
                    this.RaiseDataMemberChanging("ActualGP");
                    this.ValidateProperty("ActualGP", value);
                    this._actualGP = value;
                    this.RaiseDataMemberChanged("ActualGP");
                }
            }
        }
        
        /// <summary>
        /// Because of ConcurrencyCheck, the value loaded for ActualizedAdjustment is sent back as
        /// an original on submit. If the server compares it with its current value and finds a
        /// difference, the submit can end in a concurrency conflict.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActualizedAdjustment
        {
            get
            {
                return this._actualizedAdjustment;
            }
            set
            {
                if ((this._actualizedAdjustment != value))
                {
                    this.RaiseDataMemberChanging("ActualizedAdjustment");
                    this.ValidateProperty("ActualizedAdjustment", value);
                    this._actualizedAdjustment = value;
                    this.RaiseDataMemberChanged("ActualizedAdjustment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActualizedCost
        {
            get
            {
                return this._actualizedCost;
            }
            set
            {
                // Trace: with 100 stored, assigning 100 makes this test false and nothing happens.
                // Assigning 120 raises the changing notice, validates 120, stores it and raises
                // the changed notice.
                if ((this._actualizedCost != value))
                {
                    this.RaiseDataMemberChanging("ActualizedCost");
                    this.ValidateProperty("ActualizedCost", value);
                    this._actualizedCost = value;
                    this.RaiseDataMemberChanged("ActualizedCost");
                }
            }
        }
        
        /// <summary>
        /// The properties do not update one another. Setting ActualizedSale leaves ActualGP and
        /// every total unchanged, so keeping related figures consistent is the caller's job.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActualizedSale
        {
            get
            {
                return this._actualizedSale;
            }
            set
            {
                if ((this._actualizedSale != value))
                {
                    this.RaiseDataMemberChanging("ActualizedSale");
                    this.ValidateProperty("ActualizedSale", value);
                    this._actualizedSale = value;
                    this.RaiseDataMemberChanged("ActualizedSale");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty applies StringLength(200) here. A 200-character value passes and a
        /// 201-character value fails, while null passes because StringLength does not reject null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ClientGroup
        {
            get
            {
                return this._clientGroup;
            }
            set
            {
                if ((this._clientGroup != value))
                {
                    this.RaiseDataMemberChanging("ClientGroup");
                    this.ValidateProperty("ClientGroup", value);
                    this._clientGroup = value;
                    this.RaiseDataMemberChanged("ClientGroup");
                }
            }
        }
        
        /// <summary>
        /// Length limits differ between string properties: 200 here, with 255, 250, 100, 80 and 50
        /// used elsewhere. A value copied from one property to another can pass one check and fail
        /// the next.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ClientSegment
        {
            get
            {
                return this._clientSegment;
            }
            set
            {
                if ((this._clientSegment != value))
                {
                    this.RaiseDataMemberChanging("ClientSegment");
                    this.ValidateProperty("ClientSegment", value);
                    this._clientSegment = value;
                    this.RaiseDataMemberChanged("ClientSegment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CostPerUnit
        {
            get
            {
                return this._costPerUnit;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.0 stored, assigning 1.00
                // compares equal, so no notice is raised and the stored value keeps its
                // one-decimal scale.
                if ((this._costPerUnit != value))
                {
                    this.RaiseDataMemberChanging("CostPerUnit");
                    this.ValidateProperty("CostPerUnit", value);
                    this._costPerUnit = value;
                    this.RaiseDataMemberChanged("CostPerUnit");
                }
            }
        }
        
        /// <summary>
        /// Costs is decimal? while ActualizedCost and OpenCost are int?. Moving a value between
        /// them needs an explicit conversion by the caller, and any fraction is lost on the way to
        /// int.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Costs
        {
            get
            {
                return this._costs;
            }
            set
            {
                if ((this._costs != value))
                {
                    this.RaiseDataMemberChanging("Costs");
                    this.ValidateProperty("Costs", value);
                    this._costs = value;
                    this.RaiseDataMemberChanged("Costs");
                }
            }
        }
        
        /// <summary>
        /// Country is free text capped at 255 characters. No check ties it to a code list or to
        /// Region, so the two can disagree.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string CreditorName
        {
            get
            {
                return this._creditorName;
            }
            set
            {
                if ((this._creditorName != value))
                {
                    this.RaiseDataMemberChanging("CreditorName");
                    this.ValidateProperty("CreditorName", value);
                    this._creditorName = value;
                    this.RaiseDataMemberChanged("CreditorName");
                }
            }
        }
        
        /// <summary>
        /// Although it has a numeric-sounding name, CreditorNumber is a string capped at 50
        /// characters. Leading zeros and non-digit characters are kept exactly as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CreditorNumber
        {
            get
            {
                return this._creditorNumber;
            }
            set
            {
                if ((this._creditorNumber != value))
                {
                    this.RaiseDataMemberChanging("CreditorNumber");
                    this.ValidateProperty("CreditorNumber", value);
                    this._creditorNumber = value;
                    this.RaiseDataMemberChanged("CreditorNumber");
                }
            }
        }
        
        /// <summary>
        /// CustomerName allows 250 characters, while the neighbouring name properties such as
        /// DebtorName and CreditorName allow 255. A 252-character name fits those but fails here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
            set
            {
                if ((this._customerName != value))
                {
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string CustomerResponsible
        {
            get
            {
                return this._customerResponsible;
            }
            set
            {
                if ((this._customerResponsible != value))
                {
                    this.RaiseDataMemberChanging("CustomerResponsible");
                    this.ValidateProperty("CustomerResponsible", value);
                    this._customerResponsible = value;
                    this.RaiseDataMemberChanged("CustomerResponsible");
                }
            }
        }
        
        /// <summary>
        /// CustomerType has no StringLength attribute, so its attributes impose no length limit on
        /// it. The same holds for several description-style strings further down.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustomerType
        {
            get
            {
                return this._customerType;
            }
            set
            {
                if ((this._customerType != value))
                {
                    this.RaiseDataMemberChanging("CustomerType");
                    this.ValidateProperty("CustomerType", value);
                    this._customerType = value;
                    this.RaiseDataMemberChanged("CustomerType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebtorName
        {
            get
            {
                return this._debtorName;
            }
            set
            {
                if ((this._debtorName != value))
                {
                    this.RaiseDataMemberChanging("DebtorName");
                    this.ValidateProperty("DebtorName", value);
                    this._debtorName = value;
                    this.RaiseDataMemberChanged("DebtorName");
                }
            }
        }
        
        /// <summary>
        /// DebtorNumber mirrors CreditorNumber: it is a string with a 50-character cap, compared
        /// ordinally in the setter. "007" and "7" therefore count as different values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DebtorNumber
        {
            get
            {
                return this._debtorNumber;
            }
            set
            {
                if ((this._debtorNumber != value))
                {
                    this.RaiseDataMemberChanging("DebtorNumber");
                    this.ValidateProperty("DebtorNumber", value);
                    this._debtorNumber = value;
                    this.RaiseDataMemberChanged("DebtorNumber");
                }
            }
        }
        
        /// <summary>
        /// The ten Dimension properties share the same pattern and the same 255-character limit.
        /// Each has its own field, so setting one never affects another.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension1
        {
            get
            {
                return this._dimension1;
            }
            set
            {
                if ((this._dimension1 != value))
                {
                    this.RaiseDataMemberChanging("Dimension1");
                    this.ValidateProperty("Dimension1", value);
                    this._dimension1 = value;
                    this.RaiseDataMemberChanged("Dimension1");
                }
            }
        }
        
        /// <summary>
        /// Dimension10 comes right after Dimension1 because members sort ordinally as strings.
        /// DataContractSerializer also orders members without an explicit Order alphabetically, so
        /// this order matches the serialized order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension10
        {
            get
            {
                return this._dimension10;
            }
            set
            {
                if ((this._dimension10 != value))
                {
                    this.RaiseDataMemberChanging("Dimension10");
                    this.ValidateProperty("Dimension10", value);
                    this._dimension10 = value;
                    this.RaiseDataMemberChanged("Dimension10");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension2
        {
            get
            {
                return this._dimension2;
            }
            set
            {
                if ((this._dimension2 != value))
                {
                    this.RaiseDataMemberChanging("Dimension2");
                    this.ValidateProperty("Dimension2", value);
                    this._dimension2 = value;
                    this.RaiseDataMemberChanged("Dimension2");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension3
        {
            get
            {
                return this._dimension3;
            }
            set
            {
                if ((this._dimension3 != value))
                {
                    this.RaiseDataMemberChanging("Dimension3");
                    this.ValidateProperty("Dimension3", value);
                    this._dimension3 = value;
                    this.RaiseDataMemberChanged("Dimension3");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension4
        {
            get
            {
                return this._dimension4;
            }
            set
            {
                if ((this._dimension4 != value))
                {
                    this.RaiseDataMemberChanging("Dimension4");
                    this.ValidateProperty("Dimension4", value);
                    this._dimension4 = value;
                    this.RaiseDataMemberChanged("Dimension4");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension5
        {
            get
            {
                return this._dimension5;
            }
            set
            {
                if ((this._dimension5 != value))
                {
                    this.RaiseDataMemberChanging("Dimension5");
                    this.ValidateProperty("Dimension5", value);
                    this._dimension5 = value;
                    this.RaiseDataMemberChanged("Dimension5");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension6
        {
            get
            {
                return this._dimension6;
            }
            set
            {
                if ((this._dimension6 != value))
                {
                    this.RaiseDataMemberChanging("Dimension6");
                    this.ValidateProperty("Dimension6", value);
                    this._dimension6 = value;
                    this.RaiseDataMemberChanged("Dimension6");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension7
        {
            get
            {
                return this._dimension7;
            }
            set
            {
                if ((this._dimension7 != value))
                {
                    this.RaiseDataMemberChanging("Dimension7");
                    this.ValidateProperty("Dimension7", value);
                    this._dimension7 = value;
                    this.RaiseDataMemberChanged("Dimension7");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension8
        {
            get
            {
                return this._dimension8;
            }
            set
            {
                if ((this._dimension8 != value))
                {
                    this.RaiseDataMemberChanging("Dimension8");
                    this.ValidateProperty("Dimension8", value);
                    this._dimension8 = value;
                    this.RaiseDataMemberChanged("Dimension8");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Dimension9
        {
            get
            {
                return this._dimension9;
            }
            set
            {
                if ((this._dimension9 != value))
                {
                    this.RaiseDataMemberChanging("Dimension9");
                    this.ValidateProperty("Dimension9", value);
                    this._dimension9 = value;
                    this.RaiseDataMemberChanged("Dimension9");
                }
            }
        }
        
        /// <summary>
        /// Division uses the 200-character limit, as do ClientGroup, ClientSegment, Platform,
        /// QualityLevel and Region.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string Division
        {
            get
            {
                return this._division;
            }
            set
            {
                if ((this._division != value))
                {
                    this.RaiseDataMemberChanging("Division");
                    this.ValidateProperty("Division", value);
                    this._division = value;
                    this.RaiseDataMemberChanged("Division");
                }
            }
        }
        
        /// <summary>
        /// Employee, EmployeeCompany and EmployeeDepartment are separate strings with limits of
        /// 255, 250 and 255. Nothing keeps them consistent with the Job company and department
        /// properties.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Employee
        {
            get
            {
                return this._employee;
            }
            set
            {
                if ((this._employee != value))
                {
                    this.RaiseDataMemberChanging("Employee");
                    this.ValidateProperty("Employee", value);
                    this._employee = value;
                    this.RaiseDataMemberChanged("Employee");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string EmployeeCompany
        {
            get
            {
                return this._employeeCompany;
            }
            set
            {
                if ((this._employeeCompany != value))
                {
                    this.RaiseDataMemberChanging("EmployeeCompany");
                    this.ValidateProperty("EmployeeCompany", value);
                    this._employeeCompany = value;
                    this.RaiseDataMemberChanged("EmployeeCompany");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string EmployeeDepartment
        {
            get
            {
                return this._employeeDepartment;
            }
            set
            {
                if ((this._employeeDepartment != value))
                {
                    this.RaiseDataMemberChanging("EmployeeDepartment");
                    this.ValidateProperty("EmployeeDepartment", value);
                    this._employeeDepartment = value;
                    this.RaiseDataMemberChanged("EmployeeDepartment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> EntryDate
        {
            get
            {
                return this._entryDate;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind counts as equal and is skipped, leaving the old Kind in
                // place.
                if ((this._entryDate != value))
                {
                    this.RaiseDataMemberChanging("EntryDate");
                    this.ValidateProperty("EntryDate", value);
                    this._entryDate = value;
                    this.RaiseDataMemberChanged("EntryDate");
                }
            }
        }
        
        /// <summary>
        /// IsApproved is typed int?. Its setter compares and stores any integer, and no validation
        /// attribute limits it to a set of values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                if ((this._isApproved != value))
                {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> IsRetainerJob
        {
            get
            {
                return this._isRetainerJob;
            }
            set
            {
                // Trace: null to false passes this test because the lifted != treats null and
                // false as different, so both notices fire. false to false fails the test and
                // nothing happens.
                if ((this._isRetainerJob != value))
                {
                    this.RaiseDataMemberChanging("IsRetainerJob");
                    this.ValidateProperty("IsRetainerJob", value);
                    this._isRetainerJob = value;
                    this.RaiseDataMemberChanged("IsRetainerJob");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string JobCompany
        {
            get
            {
                return this._jobCompany;
            }
            set
            {
                if ((this._jobCompany != value))
                {
                    this.RaiseDataMemberChanging("JobCompany");
                    this.ValidateProperty("JobCompany", value);
                    this._jobCompany = value;
                    this.RaiseDataMemberChanged("JobCompany");
                }
            }
        }
        
        /// <summary>
        /// JobCompany and JobCompanyId are set independently. Nothing here checks that the name
        /// belongs to the id.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobCompanyId
        {
            get
            {
                return this._jobCompanyId;
            }
            set
            {
                if ((this._jobCompanyId != value))
                {
                    this.RaiseDataMemberChanging("JobCompanyId");
                    this.ValidateProperty("JobCompanyId", value);
                    this._jobCompanyId = value;
                    this.RaiseDataMemberChanged("JobCompanyId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> JobCreateDate
        {
            get
            {
                return this._jobCreateDate;
            }
            set
            {
                if ((this._jobCreateDate != value))
                {
                    this.RaiseDataMemberChanging("JobCreateDate");
                    this.ValidateProperty("JobCreateDate", value);
                    this._jobCreateDate = value;
                    this.RaiseDataMemberChanged("JobCreateDate");
                }
            }
        }
        
        /// <summary>
        /// No check orders the job dates against one another. A delivery or end date earlier than
        /// JobCreateDate is stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> JobDeliveryDate
        {
            get
            {
                return this._jobDeliveryDate;
            }
            set
            {
                if ((this._jobDeliveryDate != value))
                {
                    this.RaiseDataMemberChanging("JobDeliveryDate");
                    this.ValidateProperty("JobDeliveryDate", value);
                    this._jobDeliveryDate = value;
                    this.RaiseDataMemberChanged("JobDeliveryDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobDepartment
        {
            get
            {
                return this._jobDepartment;
            }
            set
            {
                if ((this._jobDepartment != value))
                {
                    this.RaiseDataMemberChanging("JobDepartment");
                    this.ValidateProperty("JobDepartment", value);
                    this._jobDepartment = value;
                    this.RaiseDataMemberChanged("JobDepartment");
                }
            }
        }
        
        /// <summary>
        /// JobDescription has RoundtripOriginal but neither ConcurrencyCheck nor StringLength. Its
        /// original still travels back on submit, but it is left out of the concurrency comparison,
        /// and any length passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string JobDescription
        {
            get
            {
                return this._jobDescription;
            }
            set
            {
                if ((this._jobDescription != value))
                {
                    this.RaiseDataMemberChanging("JobDescription");
                    this.ValidateProperty("JobDescription", value);
                    this._jobDescription = value;
                    this.RaiseDataMemberChanged("JobDescription");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                if ((this._jobEndDate != value))
                {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// JobId is an ordinary nullable member, not the key. Two instances can share a JobId and
        /// still be distinct entities, because identity comes only from ThePrimaryKey.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobId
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> JobIsBillable
        {
            get
            {
                return this._jobIsBillable;
            }
            set
            {
                if ((this._jobIsBillable != value))
                {
                    this.RaiseDataMemberChanging("JobIsBillable");
                    this.ValidateProperty("JobIsBillable", value);
                    this._jobIsBillable = value;
                    this.RaiseDataMemberChanged("JobIsBillable");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> JobIsPublic
        {
            get
            {
                return this._jobIsPublic;
            }
            set
            {
                if ((this._jobIsPublic != value))
                {
                    this.RaiseDataMemberChanging("JobIsPublic");
                    this.ValidateProperty("JobIsPublic", value);
                    this._jobIsPublic = value;
                    this.RaiseDataMemberChanged("JobIsPublic");
                }
            }
        }
        
        /// <summary>
        /// JobJournal and Journal are separate int? members with their own fields. Setting one
        /// never changes the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobJournal
        {
            get
            {
                return this._jobJournal;
            }
            set
            {
                if ((this._jobJournal != value))
                {
                    this.RaiseDataMemberChanging("JobJournal");
                    this.ValidateProperty("JobJournal", value);
                    this._jobJournal = value;
                    this.RaiseDataMemberChanged("JobJournal");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// JobNextStepDescription, like JobStatusDescription and LineType, has no StringLength
        /// attribute. Only the concurrency and round-trip attributes apply to it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobNextStepDescription
        {
            get
            {
                return this._jobNextStepDescription;
            }
            set
            {
                if ((this._jobNextStepDescription != value))
                {
                    this.RaiseDataMemberChanging("JobNextStepDescription");
                    this.ValidateProperty("JobNextStepDescription", value);
                    this._jobNextStepDescription = value;
                    this.RaiseDataMemberChanged("JobNextStepDescription");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobResponsible
        {
            get
            {
                return this._jobResponsible;
            }
            set
            {
                if ((this._jobResponsible != value))
                {
                    this.RaiseDataMemberChanging("JobResponsible");
                    this.ValidateProperty("JobResponsible", value);
                    this._jobResponsible = value;
                    this.RaiseDataMemberChanged("JobResponsible");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobStatusDescription
        {
            get
            {
                return this._jobStatusDescription;
            }
            set
            {
                if ((this._jobStatusDescription != value))
                {
                    this.RaiseDataMemberChanging("JobStatusDescription");
                    this.ValidateProperty("JobStatusDescription", value);
                    this._jobStatusDescription = value;
                    this.RaiseDataMemberChanged("JobStatusDescription");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobType
        {
            get
            {
                return this._jobType;
            }
            set
            {
                if ((this._jobType != value))
                {
                    this.RaiseDataMemberChanging("JobType");
                    this.ValidateProperty("JobType", value);
                    this._jobType = value;
                    this.RaiseDataMemberChanged("JobType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Journal
        {
            get
            {
                return this._journal;
            }
            set
            {
                if ((this._journal != value))
                {
                    this.RaiseDataMemberChanging("Journal");
                    this.ValidateProperty("Journal", value);
                    this._journal = value;
                    this.RaiseDataMemberChanged("Journal");
                }
            }
        }
        
        /// <summary>
        /// LineType is a plain string with no length limit. An empty string and null are different
        /// values to the setter's comparison, so switching between them raises both notices.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string LineType
        {
            get
            {
                return this._lineType;
            }
            set
            {
                if ((this._lineType != value))
                {
                    this.RaiseDataMemberChanging("LineType");
                    this.ValidateProperty("LineType", value);
                    this._lineType = value;
                    this.RaiseDataMemberChanged("LineType");
                }
            }
        }
        
        /// <summary>
        /// OpenAdjustment, ActualizedAdjustment and TotalAdjustment are stored separately. Nothing
        /// checks that the total equals the sum, so 30 and 50 with a total of 90 are all accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OpenAdjustment
        {
            get
            {
                return this._openAdjustment;
            }
            set
            {
                if ((this._openAdjustment != value))
                {
                    this.RaiseDataMemberChanging("OpenAdjustment");
                    this.ValidateProperty("OpenAdjustment", value);
                    this._openAdjustment = value;
                    this.RaiseDataMemberChanged("OpenAdjustment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OpenCost
        {
            get
            {
                return this._openCost;
            }
            set
            {
                if ((this._openCost != value))
                {
                    this.RaiseDataMemberChanging("OpenCost");
                    this.ValidateProperty("OpenCost", value);
                    this._openCost = value;
                    this.RaiseDataMemberChanged("OpenCost");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OpenGPWithAdjustment
        {
            get
            {
                return this._openGPWithAdjustment;
            }
            set
            {
                if ((this._openGPWithAdjustment != value))
                {
                    this.RaiseDataMemberChanging("OpenGPWithAdjustment");
                    this.ValidateProperty("OpenGPWithAdjustment", value);
                    this._openGPWithAdjustment = value;
                    this.RaiseDataMemberChanged("OpenGPWithAdjustment");
                }
            }
        }
        
        /// <summary>
        /// The strings in this setter repeat the property name exactly as declared,
        /// OpenSaleWithdAdjustment, which is also the serialized member name. Changing the spelling
        /// in one place without the others breaks the link between them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OpenSaleWithdAdjustment
        {
            get
            {
                return this._openSaleWithdAdjustment;
            }
            set
            {
                if ((this._openSaleWithdAdjustment != value))
                {
                    this.RaiseDataMemberChanging("OpenSaleWithdAdjustment");
                    this.ValidateProperty("OpenSaleWithdAdjustment", value);
                    this._openSaleWithdAdjustment = value;
                    this.RaiseDataMemberChanged("OpenSaleWithdAdjustment");
                }
            }
        }
        
        /// <summary>
        /// PercentageActualized is an int, so it carries no fractional part. The setter does no
        /// range check, so values below 0 or above 100 are accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PercentageActualized
        {
            get
            {
                return this._percentageActualized;
            }
            set
            {
                if ((this._percentageActualized != value))
                {
                    this.RaiseDataMemberChanging("PercentageActualized");
                    this.ValidateProperty("PercentageActualized", value);
                    this._percentageActualized = value;
                    this.RaiseDataMemberChanged("PercentageActualized");
                }
            }
        }
        
        /// <summary>
        /// Platform is capped at 200 characters. An over-length value is reported by validation
        /// before the field is written.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string Platform
        {
            get
            {
                return this._platform;
            }
            set
            {
                if ((this._platform != value))
                {
                    this.RaiseDataMemberChanging("Platform");
                    this.ValidateProperty("Platform", value);
                    this._platform = value;
                    this.RaiseDataMemberChanged("Platform");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate and EntryDate are independent. Each follows the tick-only DateTime
                // equality, and no ordering between them is enforced.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PostingConfiguration
        {
            get
            {
                return this._postingConfiguration;
            }
            set
            {
                if ((this._postingConfiguration != value))
                {
                    this.RaiseDataMemberChanging("PostingConfiguration");
                    this.ValidateProperty("PostingConfiguration", value);
                    this._postingConfiguration = value;
                    this.RaiseDataMemberChanged("PostingConfiguration");
                }
            }
        }
        
        /// <summary>
        /// PriceList has no StringLength attribute, so a value of any length passes its attribute
        /// checks.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceList
        {
            get
            {
                return this._priceList;
            }
            set
            {
                if ((this._priceList != value))
                {
                    this.RaiseDataMemberChanging("PriceList");
                    this.ValidateProperty("PriceList", value);
                    this._priceList = value;
                    this.RaiseDataMemberChanged("PriceList");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string QualityLevel
        {
            get
            {
                return this._qualityLevel;
            }
            set
            {
                if ((this._qualityLevel != value))
                {
                    this.RaiseDataMemberChanging("QualityLevel");
                    this.ValidateProperty("QualityLevel", value);
                    this._qualityLevel = value;
                    this.RaiseDataMemberChanged("QualityLevel");
                }
            }
        }
        
        /// <summary>
        /// Quantity, CostPerUnit and SalePerUnit are never multiplied together in this class. Costs
        /// and the sale figures are stored values, not results derived from them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                if ((this._quantity != value))
                {
                    this.RaiseDataMemberChanging("Quantity");
                    this.ValidateProperty("Quantity", value);
                    this._quantity = value;
                    this.RaiseDataMemberChanged("Quantity");
                }
            }
        }
        
        /// <summary>
        /// ReferenceId (int?) and ReferenceNumber (string, up to 100 characters) are unrelated as
        /// far as this code goes. Either can be set without the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ReferenceId
        {
            get
            {
                return this._referenceId;
            }
            set
            {
                if ((this._referenceId != value))
                {
                    this.RaiseDataMemberChanging("ReferenceId");
                    this.ValidateProperty("ReferenceId", value);
                    this._referenceId = value;
                    this.RaiseDataMemberChanged("ReferenceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string ReferenceNumber
        {
            get
            {
                return this._referenceNumber;
            }
            set
            {
                if ((this._referenceNumber != value))
                {
                    this.RaiseDataMemberChanging("ReferenceNumber");
                    this.ValidateProperty("ReferenceNumber", value);
                    this._referenceNumber = value;
                    this.RaiseDataMemberChanged("ReferenceNumber");
                }
            }
        }
        
        /// <summary>
        /// Region shares the 200-character cap with Division. The two strings are validated
        /// separately, and nothing relates one to the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string Region
        {
            get
            {
                return this._region;
            }
            set
            {
                if ((this._region != value))
                {
                    this.RaiseDataMemberChanging("Region");
                    this.ValidateProperty("Region", value);
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }
        
        /// <summary>
        /// SalePerUnit, like CostPerUnit, carries no range attribute. Negative or zero values pass
        /// validation and are stored unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SalePerUnit
        {
            get
            {
                return this._salePerUnit;
            }
            set
            {
                if ((this._salePerUnit != value))
                {
                    this.RaiseDataMemberChanging("SalePerUnit");
                    this.ValidateProperty("SalePerUnit", value);
                    this._salePerUnit = value;
                    this.RaiseDataMemberChanged("SalePerUnit");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string Team
        {
            get
            {
                return this._team;
            }
            set
            {
                if ((this._team != value))
                {
                    this.RaiseDataMemberChanging("Team");
                    this.ValidateProperty("Team", value);
                    this._team = value;
                    this.RaiseDataMemberChanged("Team");
                }
            }
        }
        
        /// <summary>
        /// TheoreticalActualGP is int? while TheoreticalGP and TheoreticalSale are decimal?.
        /// Copying between them needs an explicit conversion, and any fraction is dropped going to
        /// int.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TheoreticalActualGP
        {
            get
            {
                return this._theoreticalActualGP;
            }
            set
            {
                if ((this._theoreticalActualGP != value))
                {
                    this.RaiseDataMemberChanging("TheoreticalActualGP");
                    this.ValidateProperty("TheoreticalActualGP", value);
                    this._theoreticalActualGP = value;
                    this.RaiseDataMemberChanged("TheoreticalActualGP");
                }
            }
        }
        
        /// <summary>
        /// TheoreticalGP keeps decimal scale as given, but its setter skips values equal to the
        /// stored one regardless of trailing zeros. For example, 5.50 replacing 5.5 is ignored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TheoreticalGP
        {
            get
            {
                return this._theoreticalGP;
            }
            set
            {
                if ((this._theoreticalGP != value))
                {
                    this.RaiseDataMemberChanging("TheoreticalGP");
                    this.ValidateProperty("TheoreticalGP", value);
                    this._theoreticalGP = value;
                    this.RaiseDataMemberChanged("TheoreticalGP");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TheoreticalSale
        {
            get
            {
                return this._theoreticalSale;
            }
            set
            {
                if ((this._theoreticalSale != value))
                {
                    this.RaiseDataMemberChanging("TheoreticalSale");
                    this.ValidateProperty("TheoreticalSale", value);
                    this._theoreticalSale = value;
                    this.RaiseDataMemberChanged("TheoreticalSale");
                }
            }
        }
        
        /// <summary>
        /// Key makes this the identity member. Required rejects null, empty and whitespace-only
        /// values, StringLength(80) caps the length, and Editable(false, AllowInitialValue=true)
        /// allows an initial value while marking the member as not editable afterwards.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(80)]
        public string ThePrimaryKey
        {
            get
            {
                return this._thePrimaryKey;
            }
            // Like the other setters, this one passes the value through ValidateProperty before
            // storing it. A null, blank or 81-character key is therefore checked before the field
            // is written.
            set
            {
                if ((this._thePrimaryKey != value))
                {
                    // This setter does not call RaiseDataMemberChanging or RaiseDataMemberChanged.
                    // A key assignment goes through validation and a plain property-changed notice
                    // only, not the data-member change path the other setters use.
                    this.ValidateProperty("ThePrimaryKey", value);
                    this._thePrimaryKey = value;
                    this.RaisePropertyChanged("ThePrimaryKey");
                }
            }
        }
        
        /// <summary>
        /// TotalAdjustment is stored, not summed from the other adjustment properties. It also
        /// takes part in the concurrency comparison through its original value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TotalAdjustment
        {
            get
            {
                return this._totalAdjustment;
            }
            set
            {
                if ((this._totalAdjustment != value))
                {
                    this.RaiseDataMemberChanging("TotalAdjustment");
                    this.ValidateProperty("TotalAdjustment", value);
                    this._totalAdjustment = value;
                    this.RaiseDataMemberChanged("TotalAdjustment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TotalGPWithOpenAdjustment
        {
            get
            {
                return this._totalGPWithOpenAdjustment;
            }
            set
            {
                if ((this._totalGPWithOpenAdjustment != value))
                {
                    this.RaiseDataMemberChanging("TotalGPWithOpenAdjustment");
                    this.ValidateProperty("TotalGPWithOpenAdjustment", value);
                    this._totalGPWithOpenAdjustment = value;
                    this.RaiseDataMemberChanged("TotalGPWithOpenAdjustment");
                }
            }
        }
        
        /// <summary>
        /// TotalSaleWithOpenAdjustment is int? even though TheoreticalSale is decimal?. It is
        /// compared, validated and stored in the same sequence as the other members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TotalSaleWithOpenAdjustment
        {
            get
            {
                return this._totalSaleWithOpenAdjustment;
            }
            set
            {
                if ((this._totalSaleWithOpenAdjustment != value))
                {
                    this.RaiseDataMemberChanging("TotalSaleWithOpenAdjustment");
                    this.ValidateProperty("TotalSaleWithOpenAdjustment", value);
                    this._totalSaleWithOpenAdjustment = value;
                    this.RaiseDataMemberChanged("TotalSaleWithOpenAdjustment");
                }
            }
        }
        
        /// <summary>
        /// Identity is the raw key string. Two instances with equal ThePrimaryKey values have equal
        /// identities, and an instance whose key was never set returns null.
        /// </summary>
        public override object GetIdentity()
        {
            return this._thePrimaryKey;
        }
    }
}
