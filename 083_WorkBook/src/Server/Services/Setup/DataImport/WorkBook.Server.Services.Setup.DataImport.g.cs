namespace WorkBook.Server.Services.Setup.DataImport
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The 'ImpTimereg' entity class.
    /// </summary>
    [GridDefaultVisibility(true)]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImpo" +
        "rt")]
    public sealed class ImpTimereg : Entity
    {
        private int? _aId;

        private int? _empNum;

        private string _errorMsg;

        private int? _errorNo;

        private decimal? _hrsCost;

        private decimal? _hrsQty;

        private decimal? _hrsSale;

        private bool _isCreated;

        private string _jobNum;

        private int? _journNo;

        private DateTime? _postDate;

        private int _recId;

        private int? _refRecId;

        private DateTime? _regDate;

        private string _supplementalDescr;

        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPNUM")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public int? EmpNum
        {
            get
            {
                return this._empNum;
            }
            set
            {
                if ((this._empNum != value))
                {
                    this.RaiseDataMemberChanging("EmpNum");
                    this.ValidateProperty("EmpNum", value);
                    this._empNum = value;
                    this.RaiseDataMemberChanged("EmpNum");
                }
            }
        }

        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_HRSCOST")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public decimal? HrsCost
        {
            get
            {
                return this._hrsCost;
            }
            set
            {
                if ((this._hrsCost != value))
                {
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                }
            }
        }

        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_HRSQTY")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public decimal? HrsQty
        {
            get
            {
                return this._hrsQty;
            }
            set
            {
                if ((this._hrsQty != value))
                {
                    this.RaiseDataMemberChanging("HrsQty");
                    this.ValidateProperty("HrsQty", value);
                    this._hrsQty = value;
                    this.RaiseDataMemberChanged("HrsQty");
                }
            }
        }

        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_HRSSALE")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public decimal? HrsSale
        {
            get
            {
                return this._hrsSale;
            }
            set
            {
                if ((this._hrsSale != value))
                {
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                }
            }
        }

        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }

        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string JobNum
        {
            get
            {
                return this._jobNum;
            }
            set
            {
                if ((this._jobNum != value))
                {
                    this.RaiseDataMemberChanging("JobNum");
                    this.ValidateProperty("JobNum", value);
                    this._jobNum = value;
                    this.RaiseDataMemberChanged("JobNum");
                }
            }
        }

        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_JOURNNO")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public int? JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTDATE")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_REFRECID")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public int? RefRecId
        {
            get
            {
                return this._refRecId;
            }
            set
            {
                if ((this._refRecId != value))
                {
                    this.RaiseDataMemberChanging("RefRecId");
                    this.ValidateProperty("RefRecId", value);
                    this._refRecId = value;
                    this.RaiseDataMemberChanged("RefRecId");
                }
            }
        }

        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_REGDATE")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        public DateTime? RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_SUPPLEMENTALDESCR")]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true, AllowInitialValue=true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string SupplementalDescr
        {
            get
            {
                return this._supplementalDescr;
            }
            set
            {
                if ((this._supplementalDescr != value))
                {
                    this.RaiseDataMemberChanging("SupplementalDescr");
                    this.ValidateProperty("SupplementalDescr", value);
                    this._supplementalDescr = value;
                    this.RaiseDataMemberChanged("SupplementalDescr");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
