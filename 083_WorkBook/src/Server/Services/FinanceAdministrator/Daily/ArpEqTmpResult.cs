/*
 * Defines a client-side RIA Services entity that carries one result row keyed by a Guid
 * PrimaryKey. The row holds account, transaction, currency and document fields, plus original,
 * remaining and new remaining amounts. Setters follow the shared pattern (compare, changing
 * notice, validate, store, changed notice) and skip everything when the value is unchanged. Unlike
 * ArpEqCost and ArpEqTmp, only the key carries RoundtripOriginal. No member declares
 * ConcurrencyCheck, Required or StringLength, so the other members' original values are not sent
 * back with updates, and this class places no length or presence rules on them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
	public sealed class ArpEqTmpResult : Entity
	{
		/// <summary>
		/// ArpTransId, CostId, CurrencyId, NewRemAmt and RemainingAmt can hold no value, while
		/// ArpAccId, CompId, DueDate, OrgAmt and OrgAmtCurr always hold one. An unset DueDate reads
		/// as DateTime.MinValue and an unset amount as 0.
		/// </summary>
		private int _arpAccId;
		private string _arpAccName;
		private string _arpAccNo;
		private int? _arpTransId;
		private string _arpTransTypeDescription;
		private int _compId;
		private int? _costId;
		private string _currencyCode;
		private int? _currencyId;
		private DateTime _dueDate;
		private string _extDocNo;
		private decimal? _newRemAmt;
		private decimal _orgAmt;
		private decimal _orgAmtCurr;
		private Guid _primaryKey;
		private decimal? _remainingAmt;
		private string _txt;
		private string _vouchNo;
		
		public ArpEqTmpResult()
		{
		}
		
		[DataMember]
		public int ArpAccId
		{
			get
			{
				return _arpAccId;
			}
			set
			{
				if (_arpAccId != value)
				{
					RaiseDataMemberChanging("ArpAccId");
					ValidateProperty("ArpAccId", value);
					_arpAccId = value;
					RaiseDataMemberChanged("ArpAccId");
				}
			}
		}
		
		[DataMember]
		public string ArpAccName
		{
			get
			{
				return _arpAccName;
			}
			set
			{
				// String inequality is an ordinal value comparison, so assigning the same account
				// name raises nothing, while null against any text counts as a change.
				if (_arpAccName != value)
				{
					RaiseDataMemberChanging("ArpAccName");
					ValidateProperty("ArpAccName", value);
					_arpAccName = value;
					RaiseDataMemberChanged("ArpAccName");
				}
			}
		}
		
		[DataMember]
		public string ArpAccNo
		{
			get
			{
				return _arpAccNo;
			}
			set
			{
				if (_arpAccNo != value)
				{
					RaiseDataMemberChanging("ArpAccNo");
					ValidateProperty("ArpAccNo", value);
					_arpAccNo = value;
					RaiseDataMemberChanged("ArpAccNo");
				}
			}
		}
		
		[DataMember]
		public int? ArpTransId
		{
			get
			{
				return _arpTransId;
			}
			set
			{
				int? local = _arpTransId;
				int? val = value;
				// Clearing ArpTransId from 0 to null still raises the notices: GetValueOrDefault
				// gives 0 both times, but HasValue differs.
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("ArpTransId");
					ValidateProperty("ArpTransId", value);
					_arpTransId = value;
					RaiseDataMemberChanged("ArpTransId");
				}
			}
		}
		
		[DataMember]
		public string ArpTransTypeDescription
		{
			get
			{
				return _arpTransTypeDescription;
			}
			set
			{
				if (_arpTransTypeDescription != value)
				{
					RaiseDataMemberChanging("ArpTransTypeDescription");
					ValidateProperty("ArpTransTypeDescription", value);
					_arpTransTypeDescription = value;
					RaiseDataMemberChanged("ArpTransTypeDescription");
				}
			}
		}
		
		[DataMember]
		public int CompId
		{
			get
			{
				return _compId;
			}
			set
			{
				if (_compId != value)
				{
					RaiseDataMemberChanging("CompId");
					ValidateProperty("CompId", value);
					_compId = value;
					RaiseDataMemberChanged("CompId");
				}
			}
		}
		
		[DataMember]
		public int? CostId
		{
			get
			{
				return _costId;
			}
			set
			{
				int? local = _costId;
				int? val = value;
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("CostId");
					ValidateProperty("CostId", value);
					_costId = value;
					RaiseDataMemberChanged("CostId");
				}
			}
		}
		
		[DataMember]
		public string CurrencyCode
		{
			get
			{
				return _currencyCode;
			}
			set
			{
				if (_currencyCode != value)
				{
					RaiseDataMemberChanging("CurrencyCode");
					ValidateProperty("CurrencyCode", value);
					_currencyCode = value;
					RaiseDataMemberChanged("CurrencyCode");
				}
			}
		}
		
		[DataMember]
		public int? CurrencyId
		{
			get
			{
				return _currencyId;
			}
			set
			{
				int? local = _currencyId;
				int? val = value;
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("CurrencyId");
					ValidateProperty("CurrencyId", value);
					_currencyId = value;
					RaiseDataMemberChanged("CurrencyId");
				}
			}
		}
		
		[DataMember]
		public DateTime DueDate
		{
			get
			{
				return _dueDate;
			}
			set
			{
				// DateTime inequality compares ticks only, so reassigning the same instant with
				// another Kind is not a change, and the stored Kind stays as it was.
				if (_dueDate != value)
				{
					RaiseDataMemberChanging("DueDate");
					ValidateProperty("DueDate", value);
					_dueDate = value;
					RaiseDataMemberChanged("DueDate");
				}
			}
		}
		
		[DataMember]
		public string ExtDocNo
		{
			get
			{
				return _extDocNo;
			}
			set
			{
				if (_extDocNo != value)
				{
					RaiseDataMemberChanging("ExtDocNo");
					ValidateProperty("ExtDocNo", value);
					_extDocNo = value;
					RaiseDataMemberChanged("ExtDocNo");
				}
			}
		}
		
		[DataMember]
		public decimal? NewRemAmt
		{
			get
			{
				return _newRemAmt;
			}
			set
			{
				decimal? local = _newRemAmt;
				decimal? val = value;
				// For nullable decimals, 2.5 and 2.50 compare equal through GetValueOrDefault and
				// both have a value, so no notice is raised. Null against 0 still differs through
				// HasValue.
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("NewRemAmt");
					ValidateProperty("NewRemAmt", value);
					_newRemAmt = value;
					RaiseDataMemberChanged("NewRemAmt");
				}
			}
		}
		
		[DataMember]
		public decimal OrgAmt
		{
			get
			{
				return _orgAmt;
			}
			set
			{
				// OrgAmt and OrgAmtCurr are independent fields, and setting one leaves the other
				// as it is. Each compares by numeric value, so only a real change in amount
				// notifies.
				if (_orgAmt != value)
				{
					RaiseDataMemberChanging("OrgAmt");
					ValidateProperty("OrgAmt", value);
					_orgAmt = value;
					RaiseDataMemberChanged("OrgAmt");
				}
			}
		}
		
		[DataMember]
		public decimal OrgAmtCurr
		{
			get
			{
				return _orgAmtCurr;
			}
			set
			{
				if (_orgAmtCurr != value)
				{
					RaiseDataMemberChanging("OrgAmtCurr");
					ValidateProperty("OrgAmtCurr", value);
					_orgAmtCurr = value;
					RaiseDataMemberChanged("OrgAmtCurr");
				}
			}
		}
		
		/// <summary>
		/// The Guid key is editable only as an initial value and, unlike every other member here,
		/// carries RoundtripOriginal. Its setter raises a plain property change rather than the
		/// data-member changing and changed pair.
		/// </summary>
		[DataMember]
		[Key]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginal]
		public Guid PrimaryKey
		{
			get
			{
				return _primaryKey;
			}
			set
			{
				if (_primaryKey != value)
				{
					ValidateProperty("PrimaryKey", value);
					_primaryKey = value;
					RaisePropertyChanged("PrimaryKey");
				}
			}
		}
		
		[DataMember]
		public decimal? RemainingAmt
		{
			get
			{
				return _remainingAmt;
			}
			set
			{
				decimal? local = _remainingAmt;
				decimal? val = value;
				// RemainingAmt and NewRemAmt are stored separately; this class never derives one
				// from the other or from OrgAmt, so each changes only through its own setter.
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("RemainingAmt");
					ValidateProperty("RemainingAmt", value);
					_remainingAmt = value;
					RaiseDataMemberChanged("RemainingAmt");
				}
			}
		}
		
		[DataMember]
		public string Txt
		{
			get
			{
				return _txt;
			}
			set
			{
				if (_txt != value)
				{
					RaiseDataMemberChanging("Txt");
					ValidateProperty("Txt", value);
					_txt = value;
					RaiseDataMemberChanged("Txt");
				}
			}
		}
		
		[DataMember]
		public string VouchNo
		{
			get
			{
				return _vouchNo;
			}
			set
			{
				if (_vouchNo != value)
				{
					RaiseDataMemberChanging("VouchNo");
					ValidateProperty("VouchNo", value);
					_vouchNo = value;
					RaiseDataMemberChanged("VouchNo");
				}
			}
		}
		
		/// <summary>
		/// Identity is the Guid key, so instances are told apart by PrimaryKey rather than by
		/// ArpTransId or any other field.
		/// </summary>
		public override object GetIdentity()
		{
			return _primaryKey;
		}
	}
}
