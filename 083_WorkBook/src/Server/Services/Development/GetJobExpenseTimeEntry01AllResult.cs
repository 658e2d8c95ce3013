/*
 * Holds one row of a query result as a client-side RIA Services entity: employee, activity, task,
 * hours, cost and sale amounts, approval, correction and update details, each exposed as a
 * serializable property. Every setter but the key's does nothing when the value is unchanged.
 * Otherwise it raises the data-member changing notification, validates the new value, stores it,
 * and then raises the changed notification. RecId is the key and the value GetIdentity returns.
 * Seven properties carry column attributes that give a grid their display order, header key, width
 * and cell format; the other properties have none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.Development
{
	/// <summary>
	/// The serializer matches members by name and by this contract namespace, so it has to agree
	/// with the namespace the service writes for this type, or incoming rows would not fill these
	/// properties.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
	[GridFrozenColumnCount(3)]
	public sealed class GetJobExpenseTimeEntry01AllResult : Entity
	{
	
		/// <summary>
		/// Display index 1 puts this column second, after EmpName at 0. MinWidth and MaxWidth both
		/// equal the width of 100, so the column cannot be resized.
		/// </summary>
		[ColumnDisplayIndex(1)]
		[ColumnHeader("IDS_COLUMNHEADER_ACTIVITYTHISISAVERYVERYLO")]
		[ColumnWidth("100", MinWidth=100, MaxWidth=100)]
		[DataMember()]
		public string ActivityText
		{
			get
			{
				return this._activityText;
			}
			set
			{
				// String != compares characters, not references. A new string with the same text
				// is skipped, while "abc" replacing "ABC" counts as a change. Every setter below
				// starts with the same guard, so assigning an equal value raises no notifications.
				if ((this._activityText != value))
				{
					// Validation runs before the assignment, so if ValidateProperty throws, the
					// field keeps its old value.
					this.RaiseDataMemberChanging("ActivityText");
					this.ValidateProperty("ActivityText", value);
					this._activityText = value;
					this.RaiseDataMemberChanged("ActivityText");
				}
			}
		}
		private string _activityText;
	
		[DataMember()]
		public Nullable<int> ApprovalStatus
		{
			get
			{
				return this._approvalStatus;
			}
			set
			{
				// With Nullable<int>, null != null is false, so assigning null over null is
				// skipped. Null != 5 is true, so assigning 5 over null or null over 5 goes through
				// the full setter sequence.
				if ((this._approvalStatus != value))
				{
					this.RaiseDataMemberChanging("ApprovalStatus");
					this.ValidateProperty("ApprovalStatus", value);
					this._approvalStatus = value;
					this.RaiseDataMemberChanged("ApprovalStatus");
				}
			}
		}
		private Nullable<int> _approvalStatus;
	
		[DataMember()]
		public string ApprovalStatusDescr
		{
			get
			{
				return this._approvalStatusDescr;
			}
			set
			{
				if ((this._approvalStatusDescr != value))
				{
					this.RaiseDataMemberChanging("ApprovalStatusDescr");
					this.ValidateProperty("ApprovalStatusDescr", value);
					this._approvalStatusDescr = value;
					this.RaiseDataMemberChanged("ApprovalStatusDescr");
				}
			}
		}
		private string _approvalStatusDescr;
	
		[DataMember()]
		public string ApprovelIcon
		{
			get
			{
				return this._approvelIcon;
			}
			set
			{
				if ((this._approvelIcon != value))
				{
					this.RaiseDataMemberChanging("ApprovelIcon");
					this.ValidateProperty("ApprovelIcon", value);
					this._approvelIcon = value;
					this.RaiseDataMemberChanged("ApprovelIcon");
				}
			}
		}
		private string _approvelIcon;
	
		[DataMember()]
		public Nullable<System.DateTime> CorrectionDate
		{
			get
			{
				return this._correctionDate;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind. Assigning the same
				// ticks marked Utc over a Local value is therefore skipped, and the stored Kind
				// does not change.
				if ((this._correctionDate != value))
				{
					this.RaiseDataMemberChanging("CorrectionDate");
					this.ValidateProperty("CorrectionDate", value);
					this._correctionDate = value;
					this.RaiseDataMemberChanged("CorrectionDate");
				}
			}
		}
		private Nullable<System.DateTime> _correctionDate;
	
		[DataMember()]
		public Nullable<int> CorrectionJob
		{
			get
			{
				return this._correctionJob;
			}
			set
			{
				if ((this._correctionJob != value))
				{
					this.RaiseDataMemberChanging("CorrectionJob");
					this.ValidateProperty("CorrectionJob", value);
					this._correctionJob = value;
					this.RaiseDataMemberChanged("CorrectionJob");
				}
			}
		}
		private Nullable<int> _correctionJob;
	
		[DataMember()]
		public string CorrectionNote
		{
			get
			{
				return this._correctionNote;
			}
			set
			{
				if ((this._correctionNote != value))
				{
					this.RaiseDataMemberChanging("CorrectionNote");
					this.ValidateProperty("CorrectionNote", value);
					this._correctionNote = value;
					this.RaiseDataMemberChanged("CorrectionNote");
				}
			}
		}
		private string _correctionNote;
	
		[DataMember()]
		public string CorrectionResourceName
		{
			get
			{
				return this._correctionResourceName;
			}
			set
			{
				if ((this._correctionResourceName != value))
				{
					this.RaiseDataMemberChanging("CorrectionResourceName");
					this.ValidateProperty("CorrectionResourceName", value);
					this._correctionResourceName = value;
					this.RaiseDataMemberChanged("CorrectionResourceName");
				}
			}
		}
		private string _correctionResourceName;
	
		[DataMember()]
		public string CorrectionType
		{
			get
			{
				return this._correctionType;
			}
			set
			{
				if ((this._correctionType != value))
				{
					this.RaiseDataMemberChanging("CorrectionType");
					this.ValidateProperty("CorrectionType", value);
					this._correctionType = value;
					this.RaiseDataMemberChanged("CorrectionType");
				}
			}
		}
		private string _correctionType;
	
		[DataMember()]
		public Nullable<decimal> Cost
		{
			get
			{
				return this._cost;
			}
			set
			{
				// Decimal equality ignores scale, so 2.00 replacing a stored 2.0 is skipped and
				// the field keeps 2.0. This matters if the scale is used when the value is
				// displayed.
				if ((this._cost != value))
				{
					this.RaiseDataMemberChanging("Cost");
					this.ValidateProperty("Cost", value);
					this._cost = value;
					this.RaiseDataMemberChanged("Cost");
				}
			}
		}
		private Nullable<decimal> _cost;
	
		/// <summary>
		/// The totals are stored as received. Nothing in this class derives CostTotal from Cost, or
		/// SaleTotal from Sale, RegHrs or the tariff percentages, so changing one does not update
		/// the others.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> CostTotal
		{
			get
			{
				return this._costTotal;
			}
			set
			{
				if ((this._costTotal != value))
				{
					this.RaiseDataMemberChanging("CostTotal");
					this.ValidateProperty("CostTotal", value);
					this._costTotal = value;
					this.RaiseDataMemberChanged("CostTotal");
				}
			}
		}
		private Nullable<decimal> _costTotal;
	
		[DataMember()]
		public string CurrencyCode
		{
			get
			{
				return this._currencyCode;
			}
			set
			{
				if ((this._currencyCode != value))
				{
					this.RaiseDataMemberChanging("CurrencyCode");
					this.ValidateProperty("CurrencyCode", value);
					this._currencyCode = value;
					this.RaiseDataMemberChanged("CurrencyCode");
				}
			}
		}
		private string _currencyCode;
	
		/// <summary>
		/// Unlike IsBillable, this flag is a plain bool, so a new entity starts at false and has no
		/// unset state.
		/// </summary>
		[DataMember()]
		public bool DoInvoice
		{
			get
			{
				return this._doInvoice;
			}
			set
			{
				if ((this._doInvoice != value))
				{
					this.RaiseDataMemberChanging("DoInvoice");
					this.ValidateProperty("DoInvoice", value);
					this._doInvoice = value;
					this.RaiseDataMemberChanged("DoInvoice");
				}
			}
		}
		private bool _doInvoice;
	
		[DataMember()]
		public string EmpCompName
		{
			get
			{
				return this._empCompName;
			}
			set
			{
				if ((this._empCompName != value))
				{
					this.RaiseDataMemberChanging("EmpCompName");
					this.ValidateProperty("EmpCompName", value);
					this._empCompName = value;
					this.RaiseDataMemberChanged("EmpCompName");
				}
			}
		}
		private string _empCompName;
	
		/// <summary>
		/// Display index 0 makes the employee the first column. The attributes on each property are
		/// listed in varying order, but only their values matter.
		/// </summary>
		[ColumnDisplayIndex(0)]
		[DataMember()]
		[ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
		public string EmpName
		{
			get
			{
				return this._empName;
			}
			set
			{
				if ((this._empName != value))
				{
					this.RaiseDataMemberChanging("EmpName");
					this.ValidateProperty("EmpName", value);
					this._empName = value;
					this.RaiseDataMemberChanged("EmpName");
				}
			}
		}
		private string _empName;
	
		[DataMember()]
		public Nullable<decimal> InvoiceAmount
		{
			get
			{
				return this._invoiceAmount;
			}
			set
			{
				if ((this._invoiceAmount != value))
				{
					this.RaiseDataMemberChanging("InvoiceAmount");
					this.ValidateProperty("InvoiceAmount", value);
					this._invoiceAmount = value;
					this.RaiseDataMemberChanged("InvoiceAmount");
				}
			}
		}
		private Nullable<decimal> _invoiceAmount;
	
		/// <summary>
		/// Three states are possible: null, true and false. Assigning false over null counts as a
		/// change, because null != false is true.
		/// </summary>
		[DataMember()]
		public Nullable<bool> IsBillable
		{
			get
			{
				return this._isBillable;
			}
			set
			{
				if ((this._isBillable != value))
				{
					this.RaiseDataMemberChanging("IsBillable");
					this.ValidateProperty("IsBillable", value);
					this._isBillable = value;
					this.RaiseDataMemberChanged("IsBillable");
				}
			}
		}
		private Nullable<bool> _isBillable;
	
		[DataMember()]
		public bool IsSettled
		{
			get
			{
				return this._isSettled;
			}
			set
			{
				if ((this._isSettled != value))
				{
					this.RaiseDataMemberChanging("IsSettled");
					this.ValidateProperty("IsSettled", value);
					this._isSettled = value;
					this.RaiseDataMemberChanged("IsSettled");
				}
			}
		}
		private bool _isSettled;
	
		/// <summary>
		/// Non-nullable, so it reads 0 until a value is assigned.
		/// </summary>
		[DataMember()]
		public int JobID
		{
			get
			{
				return this._jobID;
			}
			set
			{
				if ((this._jobID != value))
				{
					this.RaiseDataMemberChanging("JobID");
					this.ValidateProperty("JobID", value);
					this._jobID = value;
					this.RaiseDataMemberChanged("JobID");
				}
			}
		}
		private int _jobID;
	
		[DataMember()]
		public Nullable<int> JournNo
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
		private Nullable<int> _journNo;
	
		/// <summary>
		/// Non-nullable, so it reads DateTime.MinValue until a value is assigned. CorrectionDate
		/// and UpdateDate, by contrast, can be null.
		/// </summary>
		[DataMember()]
		public System.DateTime PostDate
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
		private System.DateTime _postDate;
	
		[DataMember()]
		public bool RecCustVis
		{
			get
			{
				return this._recCustVis;
			}
			set
			{
				if ((this._recCustVis != value))
				{
					this.RaiseDataMemberChanging("RecCustVis");
					this.ValidateProperty("RecCustVis", value);
					this._recCustVis = value;
					this.RaiseDataMemberChanged("RecCustVis");
				}
			}
		}
		private bool _recCustVis;
	
		/// <summary>
		/// RecId is the entity key. Editable(false, AllowInitialValue=true) allows the first
		/// assignment but marks it read-only afterwards. RoundtripOriginal keeps the original value
		/// so it can be sent back with changes.
		/// </summary>
		[RoundtripOriginal()]
		[DataMember()]
		[Key()]
		[Editable(false, AllowInitialValue=true)]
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
					// Unlike the other setters, this one raises no data-member changing or changed
					// notification. It validates, stores and raises a plain property-changed
					// event.
					this.ValidateProperty("RecId", value);
					this._recId = value;
					this.RaisePropertyChanged("RecId");
				}
			}
		}
		private int _recId;
	
		/// <summary>
		/// Display index 2 places the date third. The indices on the seven grid properties run from
		/// 0 to 6 with no gaps or repeats.
		/// </summary>
		[ColumnHeader("IDS_COLUMNHEADER_DATE")]
		[DataMember()]
		[ColumnDisplayIndex(2)]
		public System.DateTime RegDate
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
		private System.DateTime _regDate;
	
		/// <summary>
		/// Indices 5 and 6 put the description next to the RegDescrReq flag, after hours at 4.
		/// </summary>
		[ColumnDisplayIndex(5)]
		[ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
		[DataMember()]
		public string RegDescr
		{
			get
			{
				return this._regDescr;
			}
			set
			{
				if ((this._regDescr != value))
				{
					this.RaiseDataMemberChanging("RegDescr");
					this.ValidateProperty("RegDescr", value);
					this._regDescr = value;
					this.RaiseDataMemberChanged("RegDescr");
				}
			}
		}
		private string _regDescr;
	
		[ColumnDisplayIndex(6)]
		[ColumnHeader("IDS_COLUMNHEADER_REQUIRED")]
		[DataMember()]
		public bool RegDescrReq
		{
			get
			{
				return this._regDescrReq;
			}
			set
			{
				if ((this._regDescrReq != value))
				{
					this.RaiseDataMemberChanging("RegDescrReq");
					this.ValidateProperty("RegDescrReq", value);
					this._regDescrReq = value;
					this.RaiseDataMemberChanged("RegDescrReq");
				}
			}
		}
		private bool _regDescrReq;
	
		/// <summary>
		/// "N1" formats with one decimal place and group separators. In an en-US culture, 1234.56
		/// shows as "1,234.6", and a null value shows as an empty cell. The style right-aligns the
		/// text, and the width is SizeToCells with no maximum.
		/// </summary>
		[DataMember()]
		[ColumnCellStringFormat("N1")]
		[ColumnCellStyle("RightGridTextBlockStyle")]
		[ColumnDisplayIndex(4)]
		[ColumnHeader("IDS_COLUMNHEADER_HOURS")]
		[ColumnWidth("SizeToCells", MaxWidth=double.PositiveInfinity)]
		public Nullable<decimal> RegHrs
		{
			get
			{
				return this._regHrs;
			}
			set
			{
				if ((this._regHrs != value))
				{
					this.RaiseDataMemberChanging("RegHrs");
					this.ValidateProperty("RegHrs", value);
					this._regHrs = value;
					this.RaiseDataMemberChanged("RegHrs");
				}
			}
		}
		private Nullable<decimal> _regHrs;
	
		[DataMember()]
		public Nullable<decimal> Sale
		{
			get
			{
				return this._sale;
			}
			set
			{
				if ((this._sale != value))
				{
					this.RaiseDataMemberChanging("Sale");
					this.ValidateProperty("Sale", value);
					this._sale = value;
					this.RaiseDataMemberChanged("Sale");
				}
			}
		}
		private Nullable<decimal> _sale;
	
		[DataMember()]
		public Nullable<decimal> SaleTotal
		{
			get
			{
				return this._saleTotal;
			}
			set
			{
				if ((this._saleTotal != value))
				{
					this.RaiseDataMemberChanging("SaleTotal");
					this.ValidateProperty("SaleTotal", value);
					this._saleTotal = value;
					this.RaiseDataMemberChanged("SaleTotal");
				}
			}
		}
		private Nullable<decimal> _saleTotal;
	
		/// <summary>
		/// The percentages are stored as received. No cost or sale value in this class is computed
		/// from them.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> TariffAdditionalPercentCost
		{
			get
			{
				return this._tariffAdditionalPercentCost;
			}
			set
			{
				if ((this._tariffAdditionalPercentCost != value))
				{
					this.RaiseDataMemberChanging("TariffAdditionalPercentCost");
					this.ValidateProperty("TariffAdditionalPercentCost", value);
					this._tariffAdditionalPercentCost = value;
					this.RaiseDataMemberChanged("TariffAdditionalPercentCost");
				}
			}
		}
		private Nullable<decimal> _tariffAdditionalPercentCost;
	
		[DataMember()]
		public Nullable<decimal> TariffAdditionalPercentSale
		{
			get
			{
				return this._tariffAdditionalPercentSale;
			}
			set
			{
				if ((this._tariffAdditionalPercentSale != value))
				{
					this.RaiseDataMemberChanging("TariffAdditionalPercentSale");
					this.ValidateProperty("TariffAdditionalPercentSale", value);
					this._tariffAdditionalPercentSale = value;
					this.RaiseDataMemberChanged("TariffAdditionalPercentSale");
				}
			}
		}
		private Nullable<decimal> _tariffAdditionalPercentSale;
	
		[DataMember()]
		public string TariffName
		{
			get
			{
				return this._tariffName;
			}
			set
			{
				if ((this._tariffName != value))
				{
					this.RaiseDataMemberChanging("TariffName");
					this.ValidateProperty("TariffName", value);
					this._tariffName = value;
					this.RaiseDataMemberChanged("TariffName");
				}
			}
		}
		private string _tariffName;
	
		/// <summary>
		/// Display index 3 places the task between the date at 2 and the hours at 4.
		/// </summary>
		[ColumnDisplayIndex(3)]
		[DataMember()]
		[ColumnHeader("IDS_COLUMNHEADER_TASK")]
		public string TaskText
		{
			get
			{
				return this._taskText;
			}
			set
			{
				if ((this._taskText != value))
				{
					this.RaiseDataMemberChanging("TaskText");
					this.ValidateProperty("TaskText", value);
					this._taskText = value;
					this.RaiseDataMemberChanged("TaskText");
				}
			}
		}
		private string _taskText;
	
		[DataMember()]
		public Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._updateDate;
			}
			set
			{
				if ((this._updateDate != value))
				{
					this.RaiseDataMemberChanging("UpdateDate");
					this.ValidateProperty("UpdateDate", value);
					this._updateDate = value;
					this.RaiseDataMemberChanged("UpdateDate");
				}
			}
		}
		private Nullable<System.DateTime> _updateDate;
	
		[DataMember()]
		public string UpdateResource
		{
			get
			{
				return this._updateResource;
			}
			set
			{
				if ((this._updateResource != value))
				{
					this.RaiseDataMemberChanging("UpdateResource");
					this.ValidateProperty("UpdateResource", value);
					this._updateResource = value;
					this.RaiseDataMemberChanged("UpdateResource");
				}
			}
		}
		private string _updateResource;
		
		/// <summary>
		/// Returns the key field boxed, so two instances with the same RecId have the same
		/// identity. The value stays stable as long as the key is not reassigned after the entity
		/// is attached.
		/// </summary>
		public override object GetIdentity()
		{
			return _recId;
		}
	}
}
