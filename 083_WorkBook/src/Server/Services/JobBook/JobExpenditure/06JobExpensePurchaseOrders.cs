/*
 * Defines three read-only result rows: purchase-order lines for a job, cost and sale totals per
 * employee, and totals per material type. Each is a RIA Services Entity, and the serializer fills
 * its properties through the DataMember setters. Every setter skips a value equal to the current
 * one, validates the new value, stores it and then raises a change notification, always in that
 * order. The column attributes describe how each property is presented. GetIdentity tells the
 * client entity cache which rows count as the same row, so the key properties need values for rows
 * to be told apart.
 */
using System.Linq.Expressions;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// The contract namespace must match the one the service writes, or DataContractSerializer
    /// cannot map the incoming members onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpensePurchaseOrder01AllResult : Entity
    {
	
		
        /// <summary>
        /// Unlike the other columns, this one takes its header from the CurrencyHeader style rather
        /// than from a resource key.
        /// </summary>
        private string _currencyCode;
        
        [DataMember()]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(8)]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string that was built
                // elsewhere skips validation and raises no change event.
                if ((_currencyCode != value))
                {
                    // Validation runs before the field is written, so if it throws, the old value
                    // stays and no PropertyChanged event fires. Every setter in these types keeps
                    // this same order.
                    this.ValidateProperty("CurrencyCode", value);
                    _currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
		
		
		
        private string _custName;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMERNAME")]
        [ColumnDisplayIndex(1)]
        [ReadOnly(true)]
        [Editable(false)]
        public string CustName
        {
            get
            {
                return _custName;
            }
            set
            {
                if ((_custName != value))
                {
                    this.ValidateProperty("CustName", value);
                    _custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }
		
		
		
        private System.Nullable<System.DateTime> _deliveryDate;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
        [ColumnDisplayIndex(7)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return _deliveryDate;
            }
            set
            {
                // The lifted comparison on a nullable date treats two nulls as equal and a null
                // against a date as different, so clearing a date that is already empty does
                // nothing.
                if ((_deliveryDate != value))
                {
                    this.ValidateProperty("DeliveryDate", value);
                    _deliveryDate = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
		
		
		
        /// <summary>
        /// JobId is hidden and takes no part in the key, so rows in this type are told apart only
        /// by ReqId, even across jobs.
        /// </summary>
        private int _jobId;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnVisible(false)]
        [ColumnDisplayIndex(12)]
        [ReadOnly(true)]
        [Editable(false)]
        public int JobId
        {
            get
            {
                return _jobId;
            }
            set
            {
                if ((_jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    _jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
		
		
		
        private System.Nullable<decimal> _reqCost;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_COST")]
        [ColumnDisplayIndex(9)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> ReqCost
        {
            get
            {
                return _reqCost;
            }
            set
            {
                // Nullable decimal comparison uses numeric equality, so replacing 1.0 with 1.00
                // counts as no change, and the stored value keeps its old scale.
                if ((_reqCost != value))
                {
                    this.ValidateProperty("ReqCost", value);
                    _reqCost = value;
                    this.RaisePropertyChanged("ReqCost");
                }
            }
        }
		
		
		
        /// <summary>
        /// Unlike DeliveryDate, this date is not nullable, so a row holds DateTime.MinValue until a
        /// value is assigned.
        /// </summary>
        private System.DateTime _reqDate;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_DATE")]
        [ColumnDisplayIndex(5)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.DateTime ReqDate
        {
            get
            {
                return _reqDate;
            }
            set
            {
                if ((_reqDate != value))
                {
                    this.ValidateProperty("ReqDate", value);
                    _reqDate = value;
                    this.RaisePropertyChanged("ReqDate");
                }
            }
        }
		
		
		
        private int _reqId;
        
        /// <summary>
        /// Key together with RoundtripOriginal makes ReqId the entity key and keeps its original
        /// value with the entity. Editable(false, AllowInitialValue=true) lets the key get its
        /// first value while refusing later edits.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_REQID")]
        [ColumnVisible(false)]
        [Key()]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(11)]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        public int ReqId
        {
            get
            {
                return _reqId;
            }
            set
            {
                if ((_reqId != value))
                {
                    this.ValidateProperty("ReqId", value);
                    _reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
		
		
		
        private System.Nullable<decimal> _reqSale;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_SALE")]
        [ColumnDisplayIndex(10)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> ReqSale
        {
            get
            {
                return _reqSale;
            }
            set
            {
                if ((_reqSale != value))
                {
                    this.ValidateProperty("ReqSale", value);
                    _reqSale = value;
                    this.RaisePropertyChanged("ReqSale");
                }
            }
        }
		
		
		
        /// <summary>
        /// The status is an int code shown at display index 0, so it is the first column although
        /// it is declared near the end.
        /// </summary>
        private int _reqStat;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_STATUS")]
        [ColumnDisplayIndex(0)]
        [ReadOnly(true)]
        [Editable(false)]
        public int ReqStat
        {
            get
            {
                return _reqStat;
            }
            set
            {
                if ((_reqStat != value))
                {
                    this.ValidateProperty("ReqStat", value);
                    _reqStat = value;
                    this.RaisePropertyChanged("ReqStat");
                }
            }
        }
		
		
		
        private string _reqTitle;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_TITLE")]
        [ColumnDisplayIndex(2)]
        [ReadOnly(true)]
        [Editable(false)]
        public string ReqTitle
        {
            get
            {
                return _reqTitle;
            }
            set
            {
                if ((_reqTitle != value))
                {
                    this.ValidateProperty("ReqTitle", value);
                    _reqTitle = value;
                    this.RaisePropertyChanged("ReqTitle");
                }
            }
        }
		
		
		
        private string _resourceVendor;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_VENDOR")]
        [ColumnDisplayIndex(3)]
        [ReadOnly(true)]
        [Editable(false)]
        public string ResourceVendor
        {
            get
            {
                return _resourceVendor;
            }
            set
            {
                if ((_resourceVendor != value))
                {
                    this.ValidateProperty("ResourceVendor", value);
                    _resourceVendor = value;
                    this.RaisePropertyChanged("ResourceVendor");
                }
            }
        }
		
		
		
        private string _responsibleName;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_RESPONSIBLE")]
        [ColumnDisplayIndex(4)]
        [ReadOnly(true)]
        [Editable(false)]
        public string ResponsibleName
        {
            get
            {
                return _responsibleName;
            }
            set
            {
                if ((_responsibleName != value))
                {
                    this.ValidateProperty("ResponsibleName", value);
                    _responsibleName = value;
                    this.RaisePropertyChanged("ResponsibleName");
                }
            }
        }
    
        /// <summary>
        /// The identity is ReqId boxed as an int, so until ReqId is set the row reports an identity
        /// of 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._reqId;
        }
    }


    /// <summary>
    /// One row of cost and sale totals per employee for a job. Its key has three parts, EmpName,
    /// JobID and EmpId, and GetIdentity combines them.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseMaterial04EmployeeSumResult : Entity
    {
	
        private string _empName;
        
        /// <summary>
        /// EmpName is one of the three Key properties: it can receive its first value, later edits
        /// are refused, and RoundtripOriginal keeps its original value with the entity.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
        [Key()]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(0)]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        public string EmpName
        {
            get
            {
                return _empName;
            }
            set
            {
                if ((_empName != value))
                {
                    this.ValidateProperty("EmpName", value);
                    _empName = value;
                    this.RaisePropertyChanged("EmpName");
                }
            }
        }
		
		
		
        private string _currencyCode;
        
        [DataMember()]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(1)]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                if ((_currencyCode != value))
                {
                    this.ValidateProperty("CurrencyCode", value);
                    _currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
		
		
		
        private System.Nullable<decimal> _saleTotal;
        
        /// <summary>
        /// Both totals carry DecimalColumn. CostTotal has display index 2 and SaleTotal has 3, so
        /// cost shows before sale even though sale is declared first.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DecimalColumn()]
        [ColumnDisplayIndex(3)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return _saleTotal;
            }
            set
            {
                if ((_saleTotal != value))
                {
                    this.ValidateProperty("SaleTotal", value);
                    _saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }
		
		
		
        private System.Nullable<decimal> _costTotal;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DecimalColumn()]
        [ColumnDisplayIndex(2)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> CostTotal
        {
            get
            {
                return _costTotal;
            }
            set
            {
                if ((_costTotal != value))
                {
                    this.ValidateProperty("CostTotal", value);
                    _costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }
		
		
		
        /// <summary>
        /// JobID is nullable even though it is a key part, and GetIdentity treats a missing value
        /// as no identity at all rather than as a partial key.
        /// </summary>
        private System.Nullable<int> _jobID;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [Key()]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(4)]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        [ColumnVisible(false)]
        public System.Nullable<int> JobID
        {
            get
            {
                return _jobID;
            }
            set
            {
                if ((_jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
		
		
		
        private System.Nullable<int> _empId;
        
        /// <summary>
        /// EmpId is hidden, yet it comes first in the composite key that GetIdentity builds.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
        [ColumnVisible(false)]
        [Key()]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(5)]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        public System.Nullable<int> EmpId
        {
            get
            {
                return _empId;
            }
            set
            {
                if ((_empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    _empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
    
        /// <summary>
        /// A composite key is built only when all three key parts are present.
        /// </summary>
        public override object GetIdentity()
        {
            // A missing part means the row has no identity. For example, EmpId 7 with EmpName null
            // and JobID 3 returns null.
            if (!_empId.HasValue || _empName == null || !_jobID.HasValue)
            {
                return null;
            }
            // The parts go in the order EmpId, EmpName, JobID, which is not the display order. Two
            // rows match only when all three parts are equal, so EmpId 7, EmpName "A" and JobID 3
            // gives the same key as any other row with those three values.
            return EntityKey.Create<System.Nullable<int>, string, System.Nullable<int>>(this._empId, this._empName, this._jobID);
        }
    }


    /// <summary>
    /// One row of totals per material for a job, holding the quantity sum and the cost and sale
    /// totals with their currency code.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseMaterial05MaterialTypeSumResult : Entity
    {
	
        private string _matDescription;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
        [ColumnDisplayIndex(0)]
        [ReadOnly(true)]
        [Editable(false)]
        public string MatDescription
        {
            get
            {
                return _matDescription;
            }
            set
            {
                if ((_matDescription != value))
                {
                    this.ValidateProperty("MatDescription", value);
                    _matDescription = value;
                    this.RaisePropertyChanged("MatDescription");
                }
            }
        }
		
		
		
        /// <summary>
        /// Because QtySum is nullable, an absent sum stays null and is distinct from 0, and the
        /// setter treats a change from null to 0 as a real change.
        /// </summary>
        private System.Nullable<decimal> _qtySum;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_QTYSUM")]
        [ColumnDisplayIndex(1)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> QtySum
        {
            get
            {
                return _qtySum;
            }
            set
            {
                if ((_qtySum != value))
                {
                    this.ValidateProperty("QtySum", value);
                    _qtySum = value;
                    this.RaisePropertyChanged("QtySum");
                }
            }
        }
		
		
		
        private string _currencyCode;
        
        [DataMember()]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(2)]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                if ((_currencyCode != value))
                {
                    this.ValidateProperty("CurrencyCode", value);
                    _currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
		
		
		
        private System.Nullable<decimal> _saleTotal;
        
        /// <summary>
        /// SaleTotal has display index 4 and CostTotal has 3, so here too cost is placed ahead of
        /// sale.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DecimalColumn()]
        [ColumnDisplayIndex(4)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return _saleTotal;
            }
            set
            {
                if ((_saleTotal != value))
                {
                    this.ValidateProperty("SaleTotal", value);
                    _saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }
		
		
		
        private System.Nullable<decimal> _costTotal;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DecimalColumn()]
        [ColumnDisplayIndex(3)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<decimal> CostTotal
        {
            get
            {
                return _costTotal;
            }
            set
            {
                if ((_costTotal != value))
                {
                    this.ValidateProperty("CostTotal", value);
                    _costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }
		
		
		
        /// <summary>
        /// Unlike in the employee totals type, JobID here is only a hidden column and takes no part
        /// in the key.
        /// </summary>
        private System.Nullable<int> _jobID;
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnVisible(false)]
        [ColumnDisplayIndex(5)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<int> JobID
        {
            get
            {
                return _jobID;
            }
            set
            {
                if ((_jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
		
		
		
        private System.Nullable<int> _matID;
        
        /// <summary>
        /// MatID is the only Key property of this type, so rows are told apart by material alone,
        /// whatever their JobID.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_MATID")]
        [ColumnVisible(false)]
        [Key()]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(6)]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        public System.Nullable<int> MatID
        {
            get
            {
                return _matID;
            }
            set
            {
                if ((_matID != value))
                {
                    this.ValidateProperty("MatID", value);
                    _matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }
    
        /// <summary>
        /// MatID is returned boxed. A Nullable with no value boxes to null, so a row without MatID
        /// has a null identity, while MatID 42 gives the boxed int 42.
        /// </summary>
        public override object GetIdentity()
        {
            return this._matID;
        }
    }
}
