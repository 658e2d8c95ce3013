namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobPlanResourceBookingView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed partial class JobPlanResourceBookingView : Entity
    {
        private System.Nullable<decimal> _b1;
        
        private System.Nullable<decimal> _b10;
        
        private System.Nullable<decimal> _b11;
        
        private System.Nullable<decimal> _b12;
        
        private System.Nullable<decimal> _b13;
        
        private System.Nullable<decimal> _b14;
        
        private System.Nullable<decimal> _b15;
        
        private System.Nullable<decimal> _b16;
        
        private System.Nullable<decimal> _b17;
        
        private System.Nullable<decimal> _b18;
        
        private System.Nullable<decimal> _b19;
        
        private System.Nullable<decimal> _b2;
        
        private System.Nullable<decimal> _b20;
        
        private System.Nullable<decimal> _b21;
        
        private System.Nullable<decimal> _b22;
        
        private System.Nullable<decimal> _b23;
        
        private System.Nullable<decimal> _b24;
        
        private System.Nullable<decimal> _b25;
        
        private System.Nullable<decimal> _b26;
        
        private System.Nullable<decimal> _b27;
        
        private System.Nullable<decimal> _b28;
        
        private System.Nullable<decimal> _b29;
        
        private System.Nullable<decimal> _b3;
        
        private System.Nullable<decimal> _b30;
        
        private System.Nullable<decimal> _b31;
        
        private System.Nullable<decimal> _b4;
        
        private System.Nullable<decimal> _b5;
        
        private System.Nullable<decimal> _b6;
        
        private System.Nullable<decimal> _b7;
        
        private System.Nullable<decimal> _b8;
        
        private System.Nullable<decimal> _b9;
        
        private System.Nullable<decimal> _bookedTotal;

        private EntityRef<Emp> _emp;

        private int _jobId;

        private System.Nullable<int> _mark1;
        
        private System.Nullable<int> _mark10;
        
        private System.Nullable<int> _mark11;
        
        private System.Nullable<int> _mark12;
        
        private System.Nullable<int> _mark13;
        
        private System.Nullable<int> _mark14;
        
        private System.Nullable<int> _mark15;
        
        private System.Nullable<int> _mark16;
        
        private System.Nullable<int> _mark17;
        
        private System.Nullable<int> _mark18;
        
        private System.Nullable<int> _mark19;
        
        private System.Nullable<int> _mark2;
        
        private System.Nullable<int> _mark20;
        
        private System.Nullable<int> _mark21;
        
        private System.Nullable<int> _mark22;
        
        private System.Nullable<int> _mark23;
        
        private System.Nullable<int> _mark24;
        
        private System.Nullable<int> _mark25;
        
        private System.Nullable<int> _mark26;
        
        private System.Nullable<int> _mark27;
        
        private System.Nullable<int> _mark28;
        
        private System.Nullable<int> _mark29;
        
        private System.Nullable<int> _mark3;
        
        private System.Nullable<int> _mark30;
        
        private System.Nullable<int> _mark31;
        
        private System.Nullable<int> _mark4;
        
        private System.Nullable<int> _mark5;
        
        private System.Nullable<int> _mark6;
        
        private System.Nullable<int> _mark7;
        
        private System.Nullable<int> _mark8;
        
        private System.Nullable<int> _mark9;

        private int _recorcId;

        private int _recourceId;

        private string _resourceName;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private int _userId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B1
        {
            get
            {
                return this._b1;
            }
            set
            {
                if ((this._b1 != value))
                {
                    this.RaiseDataMemberChanging("B1");
                    this.ValidateProperty("B1", value);
                    this._b1 = value;
                    this.RaiseDataMemberChanged("B1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B10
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B11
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B12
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B13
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B14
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B15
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B16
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B17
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B18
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B19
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B2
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B20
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B21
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B22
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B23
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B24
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B25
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B26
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B27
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B28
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B29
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B3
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B30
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B31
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B4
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B5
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B6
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B7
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B8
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> B9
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> BookedTotal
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
        
        [Association("JobPlanResourceBookingView_Emp", "RecourceId", "EmpId")]
        public Emp Emp
        {
            get
            {
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                Emp previous = this.Emp;
                if ((previous != value))
                {
                    this.ValidateProperty("Emp", value);
                    if ((previous != null))
                    {
                        this._emp.Entity = null;
                        previous.JobPlanResourceBookingView = null;
                    }
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        value.JobPlanResourceBookingView = this;
                    }
                    this.RaisePropertyChanged("Emp");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark1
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark10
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark11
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark12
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark13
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark14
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark15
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark16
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark17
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark18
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark19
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark2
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark20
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark21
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark22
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark23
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark24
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark25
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark26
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark27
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark28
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark29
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark3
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark30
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark31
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark4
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark5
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark6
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark7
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark8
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Mark9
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
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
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
                    this.ValidateProperty("RecorcId", value);
                    this._recorcId = value;
                    this.RaisePropertyChanged("RecorcId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecourceId
        {
            get
            {
                return this._recourceId;
            }
            set
            {
                if ((this._recourceId != value))
                {
                    this.RaiseDataMemberChanging("RecourceId");
                    this.ValidateProperty("RecourceId", value);
                    this._recourceId = value;
                    this.RaiseDataMemberChanged("RecourceId");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> StartDate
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Computes a value from the key properties of the 'JobPlanResourceBookingView' instance.
        /// </summary>
        /// <returns>An object whose value is always the same for all 'JobPlanResourceBookingView' instances that represent the same entity.</returns>
        public override object GetIdentity()
        {
            return this._recorcId;
        }

        private bool FilterEmp(Emp entity)
        {
            return (entity.EmpId == this.RecourceId);
        }
    }
}
