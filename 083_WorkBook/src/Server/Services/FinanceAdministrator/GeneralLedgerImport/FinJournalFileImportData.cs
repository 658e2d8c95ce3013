/*
 * Defines a client-side entity for WCF RIA Services that carries one flat row of journal import
 * values: strings with length limits, nullable integers, decimals and dates, a few required
 * integers, and one boolean flag. The Entity base class tracks changes to these values through a
 * fixed setter sequence: the changing hook, RaiseDataMemberChanging, ValidateProperty, storing the
 * field, RaiseDataMemberChanged, then the changed hook. RowId is the single Key member and is also
 * what GetIdentity returns, so it alone identifies an instance. RoundtripOriginal and
 * ConcurrencyCheck on the members send original values back for comparison when changes are
 * submitted. The DataContract namespace must match the server-side contract for the values to
 * serialize.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
	/// <summary>
	/// Client entity for the FinJournalFileImportData entity.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport")]
	public sealed partial class FinJournalFileImportData
		: Entity
	{
		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor, once initialization is complete.
		/// </summary>
		partial void OnCreated();

		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FinJournalFileImportData"/> class.
		/// </summary>
		public FinJournalFileImportData()
		{
			// OnCreated runs after the base Entity constructor has finished, while every backing
			// field still holds its default: null for strings and nullables, 0 for ImportId,
			// LineNum, RowId, SeqNum and UserId, and false for VatIsAmountIncl. An implementation
			// that assigns starting values must do it through the properties. Each such assignment
			// then runs the full setter sequence, including validation and change notification.
			this.OnCreated();
		}
		
		/// <summary>
		/// Gets or sets the 'AccNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string AccNo
		{
			// The getter returns the backing field directly, so reads never validate, notify or
			// affect change tracking.
			get
			{
				return this._accNo;
			}
			set
			{
				// The string inequality operator compares by value and ordinally. Assigning an
				// equal string held in a different object therefore does nothing at all. Null and
				// "" count as different, so switching between them runs the whole sequence and the
				// entity is treated as changed.
				if ((this._accNo != value))
				{
					// The changing hook runs before any base-class notification. An implementation
					// sees the old value through the property and the incoming value as its
					// argument.
					this.OnAccNoChanging(value);
					// RaiseDataMemberChanging must come before the field is written. The base
					// class then sees the entity in its pre-change state, which it needs in order
					// to keep the original value that RoundtripOriginal sends back on submit.
					this.RaiseDataMemberChanging("AccNo");
					// ValidateProperty checks the incoming value against this member's attributes
					// before it is stored. With StringLength(50), a 50-character string passes and
					// a 51-character one fails. Null passes, because StringLength does not apply
					// to null.
					this.ValidateProperty("AccNo", value);
					// The field is written only after the changing notification and validation
					// have run. A change from this property's outcome therefore cannot slip in
					// ahead of either step.
					this._accNo = value;
					// RaiseDataMemberChanged comes after the store, so the change notification
					// carries the new value and the base class can record the member as modified.
					// Moving it above the assignment would report a change that has not yet
					// happened.
					this.RaiseDataMemberChanged("AccNo");
					// The changed hook runs last, after listeners have been told, so an
					// implementation sees a fully updated entity.
					this.OnAccNoChanged();
				}
			}
		}
		/// <summary>
		/// Backing field for AccNo. It starts as null, and within this class only the setter writes
		/// it, so every change passes through the tracked sequence.
		/// </summary>
		private string _accNo;
		
		/// <summary>
		/// Extension hooks for this property. If no implementing declaration exists, the calls to
		/// them in the setter do nothing.
		/// </summary>
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		
		/// <summary>
		/// Gets or sets the 'ActVatCd' value.
		/// </summary>
		[DataMember()]
		[StringLength(25)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string ActVatCd
		{
			get
			{
				return this._actVatCd;
			}
			set
			{
				// This follows the same guard and sequence as AccNo, but StringLength(25) applies.
				// A 25-character value passes validation and a 26-character one fails.
				if ((this._actVatCd != value))
				{
					this.OnActVatCdChanging(value);
					this.RaiseDataMemberChanging("ActVatCd");
					this.ValidateProperty("ActVatCd", value);
					this._actVatCd = value;
					this.RaiseDataMemberChanged("ActVatCd");
					this.OnActVatCdChanged();
				}
			}
		}
		private string _actVatCd;
		
		partial void OnActVatCdChanging(string value);
		partial void OnActVatCdChanged();
		
		/// <summary>
		/// Gets or sets the 'ActVatId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> ActVatId
		{
			get
			{
				return this._actVatId;
			}
			set
			{
				// For Nullable<int>, the lifted inequality treats null and null as equal, so
				// assigning null to an unset member does nothing. Null and 0 are different, so
				// assigning 0 to an unset member runs the full sequence.
				if ((this._actVatId != value))
				{
					this.OnActVatIdChanging(value);
					this.RaiseDataMemberChanging("ActVatId");
					this.ValidateProperty("ActVatId", value);
					this._actVatId = value;
					this.RaiseDataMemberChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		/// <summary>
		/// The default is null, not 0, so "unset" and "zero" remain distinguishable until a value
		/// is assigned.
		/// </summary>
		private Nullable<int> _actVatId;
		
		partial void OnActVatIdChanging(Nullable<int> value);
		partial void OnActVatIdChanged();
		
		/// <summary>
		/// Gets or sets the 'Amount' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<decimal> Amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				// Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned, the
				// guard sees no change, and the field keeps 1.0 with its original scale. Only a
				// numerically different value, such as 1.01, passes the guard.
				if ((this._amount != value))
				{
					this.OnAmountChanging(value);
					this.RaiseDataMemberChanging("Amount");
					this.ValidateProperty("Amount", value);
					this._amount = value;
					this.RaiseDataMemberChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		/// <summary>
		/// The backing field starts as null. No sign or range rule applies, so negative amounts are
		/// accepted as they are.
		/// </summary>
		private Nullable<decimal> _amount;
		
		partial void OnAmountChanging(Nullable<decimal> value);
		partial void OnAmountChanged();
		
		/// <summary>
		/// Gets or sets the 'AmountCurr' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<decimal> AmountCurr
		{
			get
			{
				return this._amountCurr;
			}
			set
			{
				// Same decimal guard as Amount: 2.50 replacing 2.5 is ignored, while 2.51 goes
				// through the full sequence.
				if ((this._amountCurr != value))
				{
					this.OnAmountCurrChanging(value);
					this.RaiseDataMemberChanging("AmountCurr");
					this.ValidateProperty("AmountCurr", value);
					this._amountCurr = value;
					this.RaiseDataMemberChanged("AmountCurr");
					this.OnAmountCurrChanged();
				}
			}
		}
		/// <summary>
		/// This field is independent of _amount. Nothing in this class computes one from the other
		/// or from CurrRate.
		/// </summary>
		private Nullable<decimal> _amountCurr;
		
		partial void OnAmountCurrChanging(Nullable<decimal> value);
		partial void OnAmountCurrChanged();
		
		/// <summary>
		/// Gets or sets the 'ArpVatCd' value.
		/// </summary>
		[DataMember()]
		[StringLength(25)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string ArpVatCd
		{
			get
			{
				return this._arpVatCd;
			}
			set
			{
				// Same 25-character limit as ActVatCd. Validation runs on the incoming value
				// before the field changes.
				if ((this._arpVatCd != value))
				{
					this.OnArpVatCdChanging(value);
					this.RaiseDataMemberChanging("ArpVatCd");
					this.ValidateProperty("ArpVatCd", value);
					this._arpVatCd = value;
					this.RaiseDataMemberChanged("ArpVatCd");
					this.OnArpVatCdChanged();
				}
			}
		}
		private string _arpVatCd;
		
		partial void OnArpVatCdChanging(string value);
		partial void OnArpVatCdChanged();
		
		/// <summary>
		/// Gets or sets the 'ArpVatId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> ArpVatId
		{
			get
			{
				return this._arpVatId;
			}
			set
			{
				// The nullable guard means clearing an already-null value does nothing, while
				// clearing a set value runs the full sequence.
				if ((this._arpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.RaiseDataMemberChanging("ArpVatId");
					this.ValidateProperty("ArpVatId", value);
					this._arpVatId = value;
					this.RaiseDataMemberChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		private Nullable<int> _arpVatId;
		
		partial void OnArpVatIdChanging(Nullable<int> value);
		partial void OnArpVatIdChanged();
		
		/// <summary>
		/// Gets or sets the 'BankAccNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string BankAccNo
		{
			get
			{
				return this._bankAccNo;
			}
			set
			{
				// StringLength(50) is the only content rule here. Any characters are accepted
				// within that length.
				if ((this._bankAccNo != value))
				{
					this.OnBankAccNoChanging(value);
					this.RaiseDataMemberChanging("BankAccNo");
					this.ValidateProperty("BankAccNo", value);
					this._bankAccNo = value;
					this.RaiseDataMemberChanged("BankAccNo");
					this.OnBankAccNoChanged();
				}
			}
		}
		private string _bankAccNo;
		
		partial void OnBankAccNoChanging(string value);
		partial void OnBankAccNoChanged();
		
		/// <summary>
		/// Gets or sets the 'BankRegNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(20)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string BankRegNo
		{
			get
			{
				return this._bankRegNo;
			}
			set
			{
				// BankRegNo has a tighter limit of 20 characters, so a 21-character value fails
				// validation even though the related BankAccNo allows 50.
				if ((this._bankRegNo != value))
				{
					this.OnBankRegNoChanging(value);
					this.RaiseDataMemberChanging("BankRegNo");
					this.ValidateProperty("BankRegNo", value);
					this._bankRegNo = value;
					this.RaiseDataMemberChanged("BankRegNo");
					this.OnBankRegNoChanged();
				}
			}
		}
		private string _bankRegNo;
		
		partial void OnBankRegNoChanging(string value);
		partial void OnBankRegNoChanged();
		
		/// <summary>
		/// Gets or sets the 'BulkData' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		public string BulkData
		{
			get
			{
				return this._bulkData;
			}
			set
			{
				// BulkData has no StringLength, so ValidateProperty applies no length rule to it.
				// Unlike the other members, it also lacks ConcurrencyCheck, although
				// RoundtripOriginal still keeps its original value.
				if ((this._bulkData != value))
				{
					this.OnBulkDataChanging(value);
					this.RaiseDataMemberChanging("BulkData");
					this.ValidateProperty("BulkData", value);
					this._bulkData = value;
					this.RaiseDataMemberChanged("BulkData");
					this.OnBulkDataChanged();
				}
			}
		}
		/// <summary>
		/// Backing field for BulkData. Large strings are held here in full, and the setter compares
		/// them by value on every assignment.
		/// </summary>
		private string _bulkData;
		
		partial void OnBulkDataChanging(string value);
		partial void OnBulkDataChanged();
		
		/// <summary>
		/// Gets or sets the 'CountryId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> CountryId
		{
			get
			{
				return this._countryId;
			}
			set
			{
				// Nullable integer with the same lifted-equality guard. Any int value, including
				// negatives, passes validation.
				if ((this._countryId != value))
				{
					this.OnCountryIdChanging(value);
					this.RaiseDataMemberChanging("CountryId");
					this.ValidateProperty("CountryId", value);
					this._countryId = value;
					this.RaiseDataMemberChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		private Nullable<int> _countryId;
		
		partial void OnCountryIdChanging(Nullable<int> value);
		partial void OnCountryIdChanged();
		
		/// <summary>
		/// Gets or sets the 'CurrCd' value.
		/// </summary>
		[DataMember()]
		[StringLength(10)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string CurrCd
		{
			get
			{
				return this._currCd;
			}
			set
			{
				// StringLength(10) applies, so a three-letter code passes and an 11-character
				// string fails.
				if ((this._currCd != value))
				{
					this.OnCurrCdChanging(value);
					this.RaiseDataMemberChanging("CurrCd");
					this.ValidateProperty("CurrCd", value);
					this._currCd = value;
					this.RaiseDataMemberChanged("CurrCd");
					this.OnCurrCdChanged();
				}
			}
		}
		private string _currCd;
		
		partial void OnCurrCdChanging(string value);
		partial void OnCurrCdChanged();
		
		/// <summary>
		/// Gets or sets the 'CurrRate' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<decimal> CurrRate
		{
			get
			{
				return this._currRate;
			}
			set
			{
				// Decimal guard as with Amount. Assigning 7.450 when 7.45 is stored is treated as
				// no change.
				if ((this._currRate != value))
				{
					this.OnCurrRateChanging(value);
					this.RaiseDataMemberChanging("CurrRate");
					this.ValidateProperty("CurrRate", value);
					this._currRate = value;
					this.RaiseDataMemberChanged("CurrRate");
					this.OnCurrRateChanged();
				}
			}
		}
		private Nullable<decimal> _currRate;
		
		partial void OnCurrRateChanging(Nullable<decimal> value);
		partial void OnCurrRateChanged();
		
		/// <summary>
		/// Gets or sets the 'CustId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> CustId
		{
			get
			{
				return this._custId;
			}
			set
			{
				// Same nullable-int pattern. Assigning the stored number again raises no events.
				if ((this._custId != value))
				{
					this.OnCustIdChanging(value);
					this.RaiseDataMemberChanging("CustId");
					this.ValidateProperty("CustId", value);
					this._custId = value;
					this.RaiseDataMemberChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		private Nullable<int> _custId;
		
		partial void OnCustIdChanging(Nullable<int> value);
		partial void OnCustIdChanged();
		
		/// <summary>
		/// Gets or sets the 'DepId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> DepId
		{
			get
			{
				return this._depId;
			}
			set
			{
				// Same nullable-int pattern with no range rule.
				if ((this._depId != value))
				{
					this.OnDepIdChanging(value);
					this.RaiseDataMemberChanging("DepId");
					this.ValidateProperty("DepId", value);
					this._depId = value;
					this.RaiseDataMemberChanged("DepId");
					this.OnDepIdChanged();
				}
			}
		}
		private Nullable<int> _depId;
		
		partial void OnDepIdChanging(Nullable<int> value);
		partial void OnDepIdChanged();
		
		/// <summary>
		/// Gets or sets the 'Dim1' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim1
		{
			get
			{
				return this._dim1;
			}
			set
			{
				// Dim1 through Dim10 share the same shape: nullable ints with no validation
				// attribute beyond what the base class applies.
				if ((this._dim1 != value))
				{
					this.OnDim1Changing(value);
					this.RaiseDataMemberChanging("Dim1");
					this.ValidateProperty("Dim1", value);
					this._dim1 = value;
					this.RaiseDataMemberChanged("Dim1");
					this.OnDim1Changed();
				}
			}
		}
		private Nullable<int> _dim1;
		
		partial void OnDim1Changing(Nullable<int> value);
		partial void OnDim1Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim10' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim10
		{
			get
			{
				return this._dim10;
			}
			set
			{
				// Dim10 is declared between Dim1 and Dim2 because the members are ordered by name.
				// Declaration order does not change behavior, and DataContractSerializer orders
				// members without an explicit Order by name as well.
				if ((this._dim10 != value))
				{
					this.OnDim10Changing(value);
					this.RaiseDataMemberChanging("Dim10");
					this.ValidateProperty("Dim10", value);
					this._dim10 = value;
					this.RaiseDataMemberChanged("Dim10");
					this.OnDim10Changed();
				}
			}
		}
		private Nullable<int> _dim10;
		
		partial void OnDim10Changing(Nullable<int> value);
		partial void OnDim10Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim2' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim2
		{
			get
			{
				return this._dim2;
			}
			set
			{
				// Same as Dim1. Setting null on an unset member is a no-op.
				if ((this._dim2 != value))
				{
					this.OnDim2Changing(value);
					this.RaiseDataMemberChanging("Dim2");
					this.ValidateProperty("Dim2", value);
					this._dim2 = value;
					this.RaiseDataMemberChanged("Dim2");
					this.OnDim2Changed();
				}
			}
		}
		private Nullable<int> _dim2;
		
		partial void OnDim2Changing(Nullable<int> value);
		partial void OnDim2Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim3' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim3
		{
			get
			{
				return this._dim3;
			}
			set
			{
				// Same as Dim1. Setting 0 on an unset member counts as a change.
				if ((this._dim3 != value))
				{
					this.OnDim3Changing(value);
					this.RaiseDataMemberChanging("Dim3");
					this.ValidateProperty("Dim3", value);
					this._dim3 = value;
					this.RaiseDataMemberChanged("Dim3");
					this.OnDim3Changed();
				}
			}
		}
		private Nullable<int> _dim3;
		
		partial void OnDim3Changing(Nullable<int> value);
		partial void OnDim3Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim4' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim4
		{
			get
			{
				return this._dim4;
			}
			set
			{
				// Same pattern as the other Dim members.
				if ((this._dim4 != value))
				{
					this.OnDim4Changing(value);
					this.RaiseDataMemberChanging("Dim4");
					this.ValidateProperty("Dim4", value);
					this._dim4 = value;
					this.RaiseDataMemberChanged("Dim4");
					this.OnDim4Changed();
				}
			}
		}
		private Nullable<int> _dim4;
		
		partial void OnDim4Changing(Nullable<int> value);
		partial void OnDim4Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim5' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim5
		{
			get
			{
				return this._dim5;
			}
			set
			{
				// Same pattern as the other Dim members.
				if ((this._dim5 != value))
				{
					this.OnDim5Changing(value);
					this.RaiseDataMemberChanging("Dim5");
					this.ValidateProperty("Dim5", value);
					this._dim5 = value;
					this.RaiseDataMemberChanged("Dim5");
					this.OnDim5Changed();
				}
			}
		}
		private Nullable<int> _dim5;
		
		partial void OnDim5Changing(Nullable<int> value);
		partial void OnDim5Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim6' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim6
		{
			get
			{
				return this._dim6;
			}
			set
			{
				// Same pattern as the other Dim members.
				if ((this._dim6 != value))
				{
					this.OnDim6Changing(value);
					this.RaiseDataMemberChanging("Dim6");
					this.ValidateProperty("Dim6", value);
					this._dim6 = value;
					this.RaiseDataMemberChanged("Dim6");
					this.OnDim6Changed();
				}
			}
		}
		private Nullable<int> _dim6;
		
		partial void OnDim6Changing(Nullable<int> value);
		partial void OnDim6Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim7' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim7
		{
			get
			{
				return this._dim7;
			}
			set
			{
				// Same pattern as the other Dim members.
				if ((this._dim7 != value))
				{
					this.OnDim7Changing(value);
					this.RaiseDataMemberChanging("Dim7");
					this.ValidateProperty("Dim7", value);
					this._dim7 = value;
					this.RaiseDataMemberChanged("Dim7");
					this.OnDim7Changed();
				}
			}
		}
		private Nullable<int> _dim7;
		
		partial void OnDim7Changing(Nullable<int> value);
		partial void OnDim7Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim8' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim8
		{
			get
			{
				return this._dim8;
			}
			set
			{
				// Same pattern as the other Dim members.
				if ((this._dim8 != value))
				{
					this.OnDim8Changing(value);
					this.RaiseDataMemberChanging("Dim8");
					this.ValidateProperty("Dim8", value);
					this._dim8 = value;
					this.RaiseDataMemberChanged("Dim8");
					this.OnDim8Changed();
				}
			}
		}
		private Nullable<int> _dim8;
		
		partial void OnDim8Changing(Nullable<int> value);
		partial void OnDim8Changed();
		
		/// <summary>
		/// Gets or sets the 'Dim9' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> Dim9
		{
			get
			{
				return this._dim9;
			}
			set
			{
				// Same pattern as the other Dim members.
				if ((this._dim9 != value))
				{
					this.OnDim9Changing(value);
					this.RaiseDataMemberChanging("Dim9");
					this.ValidateProperty("Dim9", value);
					this._dim9 = value;
					this.RaiseDataMemberChanged("Dim9");
					this.OnDim9Changed();
				}
			}
		}
		private Nullable<int> _dim9;
		
		partial void OnDim9Changing(Nullable<int> value);
		partial void OnDim9Changed();
		
		/// <summary>
		/// Gets or sets the 'DivisionId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> DivisionId
		{
			get
			{
				return this._divisionId;
			}
			set
			{
				// Same nullable-int guard and notification sequence.
				if ((this._divisionId != value))
				{
					this.OnDivisionIdChanging(value);
					this.RaiseDataMemberChanging("DivisionId");
					this.ValidateProperty("DivisionId", value);
					this._divisionId = value;
					this.RaiseDataMemberChanged("DivisionId");
					this.OnDivisionIdChanged();
				}
			}
		}
		private Nullable<int> _divisionId;
		
		partial void OnDivisionIdChanging(Nullable<int> value);
		partial void OnDivisionIdChanged();
		
		/// <summary>
		/// Gets or sets the 'DueDate' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<System.DateTime> DueDate
		{
			get
			{
				return this._dueDate;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind passes the guard as equal, and the field keeps its
				// old Kind.
				if ((this._dueDate != value))
				{
					this.OnDueDateChanging(value);
					this.RaiseDataMemberChanging("DueDate");
					this.ValidateProperty("DueDate", value);
					this._dueDate = value;
					this.RaiseDataMemberChanged("DueDate");
					this.OnDueDateChanged();
				}
			}
		}
		/// <summary>
		/// Starts as null. No attribute restricts the date range.
		/// </summary>
		private Nullable<System.DateTime> _dueDate;
		
		partial void OnDueDateChanging(Nullable<System.DateTime> value);
		partial void OnDueDateChanged();
		
		/// <summary>
		/// Gets or sets the 'EmpDepId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> EmpDepId
		{
			get
			{
				return this._empDepId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._empDepId != value))
				{
					this.OnEmpDepIdChanging(value);
					this.RaiseDataMemberChanging("EmpDepId");
					this.ValidateProperty("EmpDepId", value);
					this._empDepId = value;
					this.RaiseDataMemberChanged("EmpDepId");
					this.OnEmpDepIdChanged();
				}
			}
		}
		private Nullable<int> _empDepId;
		
		partial void OnEmpDepIdChanging(Nullable<int> value);
		partial void OnEmpDepIdChanged();
		
		/// <summary>
		/// Gets or sets the 'EmpId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> EmpId
		{
			get
			{
				return this._empId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._empId != value))
				{
					this.OnEmpIdChanging(value);
					this.RaiseDataMemberChanging("EmpId");
					this.ValidateProperty("EmpId", value);
					this._empId = value;
					this.RaiseDataMemberChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		private Nullable<int> _empId;
		
		partial void OnEmpIdChanging(Nullable<int> value);
		partial void OnEmpIdChanged();
		
		/// <summary>
		/// Gets or sets the 'EntryType' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> EntryType
		{
			get
			{
				return this._entryType;
			}
			set
			{
				// Any int is accepted here. No attribute restricts EntryType to particular values.
				if ((this._entryType != value))
				{
					this.OnEntryTypeChanging(value);
					this.RaiseDataMemberChanging("EntryType");
					this.ValidateProperty("EntryType", value);
					this._entryType = value;
					this.RaiseDataMemberChanged("EntryType");
					this.OnEntryTypeChanged();
				}
			}
		}
		private Nullable<int> _entryType;
		
		partial void OnEntryTypeChanging(Nullable<int> value);
		partial void OnEntryTypeChanged();
		
		/// <summary>
		/// Gets or sets the 'Field1' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field1
		{
			get
			{
				return this._field1;
			}
			set
			{
				// Field1 through Field21 are identical strings limited to 100 characters. A
				// 100-character value passes and a 101-character value fails validation.
				if ((this._field1 != value))
				{
					this.OnField1Changing(value);
					this.RaiseDataMemberChanging("Field1");
					this.ValidateProperty("Field1", value);
					this._field1 = value;
					this.RaiseDataMemberChanged("Field1");
					this.OnField1Changed();
				}
			}
		}
		/// <summary>
		/// Backing field for Field1. It starts as null.
		/// </summary>
		private string _field1;
		
		partial void OnField1Changing(string value);
		partial void OnField1Changed();
		
		/// <summary>
		/// Gets or sets the 'Field10' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field10
		{
			get
			{
				return this._field10;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field10 != value))
				{
					this.OnField10Changing(value);
					this.RaiseDataMemberChanging("Field10");
					this.ValidateProperty("Field10", value);
					this._field10 = value;
					this.RaiseDataMemberChanged("Field10");
					this.OnField10Changed();
				}
			}
		}
		private string _field10;
		
		partial void OnField10Changing(string value);
		partial void OnField10Changed();
		
		/// <summary>
		/// Gets or sets the 'Field11' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field11
		{
			get
			{
				return this._field11;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field11 != value))
				{
					this.OnField11Changing(value);
					this.RaiseDataMemberChanging("Field11");
					this.ValidateProperty("Field11", value);
					this._field11 = value;
					this.RaiseDataMemberChanged("Field11");
					this.OnField11Changed();
				}
			}
		}
		private string _field11;
		
		partial void OnField11Changing(string value);
		partial void OnField11Changed();
		
		/// <summary>
		/// Gets or sets the 'Field12' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field12
		{
			get
			{
				return this._field12;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field12 != value))
				{
					this.OnField12Changing(value);
					this.RaiseDataMemberChanging("Field12");
					this.ValidateProperty("Field12", value);
					this._field12 = value;
					this.RaiseDataMemberChanged("Field12");
					this.OnField12Changed();
				}
			}
		}
		private string _field12;
		
		partial void OnField12Changing(string value);
		partial void OnField12Changed();
		
		/// <summary>
		/// Gets or sets the 'Field13' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field13
		{
			get
			{
				return this._field13;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field13 != value))
				{
					this.OnField13Changing(value);
					this.RaiseDataMemberChanging("Field13");
					this.ValidateProperty("Field13", value);
					this._field13 = value;
					this.RaiseDataMemberChanged("Field13");
					this.OnField13Changed();
				}
			}
		}
		private string _field13;
		
		partial void OnField13Changing(string value);
		partial void OnField13Changed();
		
		/// <summary>
		/// Gets or sets the 'Field14' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field14
		{
			get
			{
				return this._field14;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field14 != value))
				{
					this.OnField14Changing(value);
					this.RaiseDataMemberChanging("Field14");
					this.ValidateProperty("Field14", value);
					this._field14 = value;
					this.RaiseDataMemberChanged("Field14");
					this.OnField14Changed();
				}
			}
		}
		private string _field14;
		
		partial void OnField14Changing(string value);
		partial void OnField14Changed();
		
		/// <summary>
		/// Gets or sets the 'Field15' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field15
		{
			get
			{
				return this._field15;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field15 != value))
				{
					this.OnField15Changing(value);
					this.RaiseDataMemberChanging("Field15");
					this.ValidateProperty("Field15", value);
					this._field15 = value;
					this.RaiseDataMemberChanged("Field15");
					this.OnField15Changed();
				}
			}
		}
		private string _field15;
		
		partial void OnField15Changing(string value);
		partial void OnField15Changed();
		
		/// <summary>
		/// Gets or sets the 'Field16' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field16
		{
			get
			{
				return this._field16;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field16 != value))
				{
					this.OnField16Changing(value);
					this.RaiseDataMemberChanging("Field16");
					this.ValidateProperty("Field16", value);
					this._field16 = value;
					this.RaiseDataMemberChanged("Field16");
					this.OnField16Changed();
				}
			}
		}
		private string _field16;
		
		partial void OnField16Changing(string value);
		partial void OnField16Changed();
		
		/// <summary>
		/// Gets or sets the 'Field17' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field17
		{
			get
			{
				return this._field17;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field17 != value))
				{
					this.OnField17Changing(value);
					this.RaiseDataMemberChanging("Field17");
					this.ValidateProperty("Field17", value);
					this._field17 = value;
					this.RaiseDataMemberChanged("Field17");
					this.OnField17Changed();
				}
			}
		}
		private string _field17;
		
		partial void OnField17Changing(string value);
		partial void OnField17Changed();
		
		/// <summary>
		/// Gets or sets the 'Field18' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field18
		{
			get
			{
				return this._field18;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field18 != value))
				{
					this.OnField18Changing(value);
					this.RaiseDataMemberChanging("Field18");
					this.ValidateProperty("Field18", value);
					this._field18 = value;
					this.RaiseDataMemberChanged("Field18");
					this.OnField18Changed();
				}
			}
		}
		private string _field18;
		
		partial void OnField18Changing(string value);
		partial void OnField18Changed();
		
		/// <summary>
		/// Gets or sets the 'Field19' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field19
		{
			get
			{
				return this._field19;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field19 != value))
				{
					this.OnField19Changing(value);
					this.RaiseDataMemberChanging("Field19");
					this.ValidateProperty("Field19", value);
					this._field19 = value;
					this.RaiseDataMemberChanged("Field19");
					this.OnField19Changed();
				}
			}
		}
		private string _field19;
		
		partial void OnField19Changing(string value);
		partial void OnField19Changed();
		
		/// <summary>
		/// Gets or sets the 'Field2' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field2
		{
			get
			{
				return this._field2;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field2 != value))
				{
					this.OnField2Changing(value);
					this.RaiseDataMemberChanging("Field2");
					this.ValidateProperty("Field2", value);
					this._field2 = value;
					this.RaiseDataMemberChanged("Field2");
					this.OnField2Changed();
				}
			}
		}
		private string _field2;
		
		partial void OnField2Changing(string value);
		partial void OnField2Changed();
		
		/// <summary>
		/// Gets or sets the 'Field20' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field20
		{
			get
			{
				return this._field20;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field20 != value))
				{
					this.OnField20Changing(value);
					this.RaiseDataMemberChanging("Field20");
					this.ValidateProperty("Field20", value);
					this._field20 = value;
					this.RaiseDataMemberChanged("Field20");
					this.OnField20Changed();
				}
			}
		}
		private string _field20;
		
		partial void OnField20Changing(string value);
		partial void OnField20Changed();
		
		/// <summary>
		/// Gets or sets the 'Field21' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field21
		{
			get
			{
				return this._field21;
			}
			set
			{
				// Field21 is the highest-numbered of these members, with the same 100-character
				// rule.
				if ((this._field21 != value))
				{
					this.OnField21Changing(value);
					this.RaiseDataMemberChanging("Field21");
					this.ValidateProperty("Field21", value);
					this._field21 = value;
					this.RaiseDataMemberChanged("Field21");
					this.OnField21Changed();
				}
			}
		}
		private string _field21;
		
		partial void OnField21Changing(string value);
		partial void OnField21Changed();
		
		/// <summary>
		/// Gets or sets the 'Field3' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field3
		{
			get
			{
				return this._field3;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field3 != value))
				{
					this.OnField3Changing(value);
					this.RaiseDataMemberChanging("Field3");
					this.ValidateProperty("Field3", value);
					this._field3 = value;
					this.RaiseDataMemberChanged("Field3");
					this.OnField3Changed();
				}
			}
		}
		private string _field3;
		
		partial void OnField3Changing(string value);
		partial void OnField3Changed();
		
		/// <summary>
		/// Gets or sets the 'Field4' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field4
		{
			get
			{
				return this._field4;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field4 != value))
				{
					this.OnField4Changing(value);
					this.RaiseDataMemberChanging("Field4");
					this.ValidateProperty("Field4", value);
					this._field4 = value;
					this.RaiseDataMemberChanged("Field4");
					this.OnField4Changed();
				}
			}
		}
		private string _field4;
		
		partial void OnField4Changing(string value);
		partial void OnField4Changed();
		
		/// <summary>
		/// Gets or sets the 'Field5' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field5
		{
			get
			{
				return this._field5;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field5 != value))
				{
					this.OnField5Changing(value);
					this.RaiseDataMemberChanging("Field5");
					this.ValidateProperty("Field5", value);
					this._field5 = value;
					this.RaiseDataMemberChanged("Field5");
					this.OnField5Changed();
				}
			}
		}
		private string _field5;
		
		partial void OnField5Changing(string value);
		partial void OnField5Changed();
		
		/// <summary>
		/// Gets or sets the 'Field6' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field6
		{
			get
			{
				return this._field6;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field6 != value))
				{
					this.OnField6Changing(value);
					this.RaiseDataMemberChanging("Field6");
					this.ValidateProperty("Field6", value);
					this._field6 = value;
					this.RaiseDataMemberChanged("Field6");
					this.OnField6Changed();
				}
			}
		}
		private string _field6;
		
		partial void OnField6Changing(string value);
		partial void OnField6Changed();
		
		/// <summary>
		/// Gets or sets the 'Field7' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field7
		{
			get
			{
				return this._field7;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field7 != value))
				{
					this.OnField7Changing(value);
					this.RaiseDataMemberChanging("Field7");
					this.ValidateProperty("Field7", value);
					this._field7 = value;
					this.RaiseDataMemberChanged("Field7");
					this.OnField7Changed();
				}
			}
		}
		private string _field7;
		
		partial void OnField7Changing(string value);
		partial void OnField7Changed();
		
		/// <summary>
		/// Gets or sets the 'Field8' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field8
		{
			get
			{
				return this._field8;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field8 != value))
				{
					this.OnField8Changing(value);
					this.RaiseDataMemberChanging("Field8");
					this.ValidateProperty("Field8", value);
					this._field8 = value;
					this.RaiseDataMemberChanged("Field8");
					this.OnField8Changed();
				}
			}
		}
		private string _field8;
		
		partial void OnField8Changing(string value);
		partial void OnField8Changed();
		
		/// <summary>
		/// Gets or sets the 'Field9' value.
		/// </summary>
		[DataMember()]
		[StringLength(100)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Field9
		{
			get
			{
				return this._field9;
			}
			set
			{
				// Same 100-character rule as Field1.
				if ((this._field9 != value))
				{
					this.OnField9Changing(value);
					this.RaiseDataMemberChanging("Field9");
					this.ValidateProperty("Field9", value);
					this._field9 = value;
					this.RaiseDataMemberChanged("Field9");
					this.OnField9Changed();
				}
			}
		}
		private string _field9;
		
		partial void OnField9Changing(string value);
		partial void OnField9Changed();
		
		/// <summary>
		/// Gets or sets the 'IbanNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string IbanNo
		{
			get
			{
				return this._ibanNo;
			}
			set
			{
				// Only the 50-character length is checked. No format rule applies to the content.
				if ((this._ibanNo != value))
				{
					this.OnIbanNoChanging(value);
					this.RaiseDataMemberChanging("IbanNo");
					this.ValidateProperty("IbanNo", value);
					this._ibanNo = value;
					this.RaiseDataMemberChanged("IbanNo");
					this.OnIbanNoChanged();
				}
			}
		}
		private string _ibanNo;
		
		partial void OnIbanNoChanging(string value);
		partial void OnIbanNoChanged();
		
		/// <summary>
		/// Gets or sets the 'ImportId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ImportId
		{
			get
			{
				return this._importId;
			}
			set
			{
				// ImportId is a plain int, so it cannot be null. On a new entity it starts at 0,
				// and assigning 0 is a no-op that raises no events.
				if ((this._importId != value))
				{
					this.OnImportIdChanging(value);
					this.RaiseDataMemberChanging("ImportId");
					this.ValidateProperty("ImportId", value);
					this._importId = value;
					this.RaiseDataMemberChanged("ImportId");
					this.OnImportIdChanged();
				}
			}
		}
		/// <summary>
		/// Defaults to 0. It is not part of the entity identity, which comes from RowId alone.
		/// </summary>
		private int _importId;
		
		partial void OnImportIdChanging(int value);
		partial void OnImportIdChanged();
		
		/// <summary>
		/// Gets or sets the 'InvoiceNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string InvoiceNo
		{
			get
			{
				return this._invoiceNo;
			}
			set
			{
				// 50-character limit, validated before the field is written.
				if ((this._invoiceNo != value))
				{
					this.OnInvoiceNoChanging(value);
					this.RaiseDataMemberChanging("InvoiceNo");
					this.ValidateProperty("InvoiceNo", value);
					this._invoiceNo = value;
					this.RaiseDataMemberChanged("InvoiceNo");
					this.OnInvoiceNoChanged();
				}
			}
		}
		private string _invoiceNo;
		
		partial void OnInvoiceNoChanging(string value);
		partial void OnInvoiceNoChanged();
		
		/// <summary>
		/// Gets or sets the 'JobCustRespEmpId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> JobCustRespEmpId
		{
			get
			{
				return this._jobCustRespEmpId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._jobCustRespEmpId != value))
				{
					this.OnJobCustRespEmpIdChanging(value);
					this.RaiseDataMemberChanging("JobCustRespEmpId");
					this.ValidateProperty("JobCustRespEmpId", value);
					this._jobCustRespEmpId = value;
					this.RaiseDataMemberChanged("JobCustRespEmpId");
					this.OnJobCustRespEmpIdChanged();
				}
			}
		}
		private Nullable<int> _jobCustRespEmpId;
		
		partial void OnJobCustRespEmpIdChanging(Nullable<int> value);
		partial void OnJobCustRespEmpIdChanged();
		
		/// <summary>
		/// Gets or sets the 'JobId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> JobId
		{
			get
			{
				return this._jobId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._jobId != value))
				{
					this.OnJobIdChanging(value);
					this.RaiseDataMemberChanging("JobId");
					this.ValidateProperty("JobId", value);
					this._jobId = value;
					this.RaiseDataMemberChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		private Nullable<int> _jobId;
		
		partial void OnJobIdChanging(Nullable<int> value);
		partial void OnJobIdChanged();
		
		/// <summary>
		/// Gets or sets the 'JobRespEmpId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> JobRespEmpId
		{
			get
			{
				return this._jobRespEmpId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._jobRespEmpId != value))
				{
					this.OnJobRespEmpIdChanging(value);
					this.RaiseDataMemberChanging("JobRespEmpId");
					this.ValidateProperty("JobRespEmpId", value);
					this._jobRespEmpId = value;
					this.RaiseDataMemberChanged("JobRespEmpId");
					this.OnJobRespEmpIdChanged();
				}
			}
		}
		private Nullable<int> _jobRespEmpId;
		
		partial void OnJobRespEmpIdChanging(Nullable<int> value);
		partial void OnJobRespEmpIdChanged();
		
		/// <summary>
		/// Gets or sets the 'JobTypeId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> JobTypeId
		{
			get
			{
				return this._jobTypeId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._jobTypeId != value))
				{
					this.OnJobTypeIdChanging(value);
					this.RaiseDataMemberChanging("JobTypeId");
					this.ValidateProperty("JobTypeId", value);
					this._jobTypeId = value;
					this.RaiseDataMemberChanged("JobTypeId");
					this.OnJobTypeIdChanged();
				}
			}
		}
		private Nullable<int> _jobTypeId;
		
		partial void OnJobTypeIdChanging(Nullable<int> value);
		partial void OnJobTypeIdChanged();
		
		/// <summary>
		/// Gets or sets the 'LineNum' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int LineNum
		{
			get
			{
				return this._lineNum;
			}
			set
			{
				// LineNum is a non-nullable int. It starts at 0, has no range rule, and is not
				// part of GetIdentity.
				if ((this._lineNum != value))
				{
					this.OnLineNumChanging(value);
					this.RaiseDataMemberChanging("LineNum");
					this.ValidateProperty("LineNum", value);
					this._lineNum = value;
					this.RaiseDataMemberChanged("LineNum");
					this.OnLineNumChanged();
				}
			}
		}
		/// <summary>
		/// Defaults to 0. Two instances can share a LineNum, because only RowId identifies an
		/// instance.
		/// </summary>
		private int _lineNum;
		
		partial void OnLineNumChanging(int value);
		partial void OnLineNumChanged();
		
		/// <summary>
		/// Gets or sets the 'OffAccNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(25)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string OffAccNo
		{
			get
			{
				return this._offAccNo;
			}
			set
			{
				// OffAccNo allows 25 characters, while AccNo allows 50. A 30-character value is
				// accepted for AccNo but fails validation here.
				if ((this._offAccNo != value))
				{
					this.OnOffAccNoChanging(value);
					this.RaiseDataMemberChanging("OffAccNo");
					this.ValidateProperty("OffAccNo", value);
					this._offAccNo = value;
					this.RaiseDataMemberChanged("OffAccNo");
					this.OnOffAccNoChanged();
				}
			}
		}
		private string _offAccNo;
		
		partial void OnOffAccNoChanging(string value);
		partial void OnOffAccNoChanged();
		
		/// <summary>
		/// Gets or sets the 'OffEntryType' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> OffEntryType
		{
			get
			{
				return this._offEntryType;
			}
			set
			{
				// Any int or null is accepted, with no link to EntryType enforced in this class.
				if ((this._offEntryType != value))
				{
					this.OnOffEntryTypeChanging(value);
					this.RaiseDataMemberChanging("OffEntryType");
					this.ValidateProperty("OffEntryType", value);
					this._offEntryType = value;
					this.RaiseDataMemberChanged("OffEntryType");
					this.OnOffEntryTypeChanged();
				}
			}
		}
		private Nullable<int> _offEntryType;
		
		partial void OnOffEntryTypeChanging(Nullable<int> value);
		partial void OnOffEntryTypeChanged();
		
		/// <summary>
		/// Gets or sets the 'PayCreditorNum' value.
		/// </summary>
		[DataMember()]
		[StringLength(20)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string PayCreditorNum
		{
			get
			{
				return this._payCreditorNum;
			}
			set
			{
				// 20-character limit, so a 21-character value fails validation.
				if ((this._payCreditorNum != value))
				{
					this.OnPayCreditorNumChanging(value);
					this.RaiseDataMemberChanging("PayCreditorNum");
					this.ValidateProperty("PayCreditorNum", value);
					this._payCreditorNum = value;
					this.RaiseDataMemberChanged("PayCreditorNum");
					this.OnPayCreditorNumChanged();
				}
			}
		}
		private string _payCreditorNum;
		
		partial void OnPayCreditorNumChanging(string value);
		partial void OnPayCreditorNumChanged();
		
		/// <summary>
		/// Gets or sets the 'PayIdentifyingNum' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string PayIdentifyingNum
		{
			get
			{
				return this._payIdentifyingNum;
			}
			set
			{
				// 50-character limit, validated before the field is written.
				if ((this._payIdentifyingNum != value))
				{
					this.OnPayIdentifyingNumChanging(value);
					this.RaiseDataMemberChanging("PayIdentifyingNum");
					this.ValidateProperty("PayIdentifyingNum", value);
					this._payIdentifyingNum = value;
					this.RaiseDataMemberChanged("PayIdentifyingNum");
					this.OnPayIdentifyingNumChanged();
				}
			}
		}
		private string _payIdentifyingNum;
		
		partial void OnPayIdentifyingNumChanging(string value);
		partial void OnPayIdentifyingNumChanged();
		
		/// <summary>
		/// Gets or sets the 'PayMethodId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> PayMethodId
		{
			get
			{
				return this._payMethodId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._payMethodId != value))
				{
					this.OnPayMethodIdChanging(value);
					this.RaiseDataMemberChanging("PayMethodId");
					this.ValidateProperty("PayMethodId", value);
					this._payMethodId = value;
					this.RaiseDataMemberChanged("PayMethodId");
					this.OnPayMethodIdChanged();
				}
			}
		}
		private Nullable<int> _payMethodId;
		
		partial void OnPayMethodIdChanging(Nullable<int> value);
		partial void OnPayMethodIdChanged();
		
		/// <summary>
		/// Gets or sets the 'PayModeId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> PayModeId
		{
			get
			{
				return this._payModeId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._payModeId != value))
				{
					this.OnPayModeIdChanging(value);
					this.RaiseDataMemberChanging("PayModeId");
					this.ValidateProperty("PayModeId", value);
					this._payModeId = value;
					this.RaiseDataMemberChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		private Nullable<int> _payModeId;
		
		partial void OnPayModeIdChanging(Nullable<int> value);
		partial void OnPayModeIdChanged();
		
		/// <summary>
		/// Gets or sets the 'PlatformId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> PlatformId
		{
			get
			{
				return this._platformId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._platformId != value))
				{
					this.OnPlatformIdChanging(value);
					this.RaiseDataMemberChanging("PlatformId");
					this.ValidateProperty("PlatformId", value);
					this._platformId = value;
					this.RaiseDataMemberChanged("PlatformId");
					this.OnPlatformIdChanged();
				}
			}
		}
		private Nullable<int> _platformId;
		
		partial void OnPlatformIdChanging(Nullable<int> value);
		partial void OnPlatformIdChanged();
		
		/// <summary>
		/// Gets or sets the 'PostDate' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._postDate;
			}
			set
			{
				// Same DateTime rule as DueDate: equal ticks with a different Kind are ignored by
				// the guard.
				if ((this._postDate != value))
				{
					this.OnPostDateChanging(value);
					this.RaiseDataMemberChanging("PostDate");
					this.ValidateProperty("PostDate", value);
					this._postDate = value;
					this.RaiseDataMemberChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		private Nullable<System.DateTime> _postDate;
		
		partial void OnPostDateChanging(Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		
		/// <summary>
		/// Gets or sets the 'PostText' value.
		/// </summary>
		[DataMember()]
		[StringLength(250)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string PostText
		{
			get
			{
				return this._postText;
			}
			set
			{
				// PostText has the largest explicit limit in this class, 250 characters. A
				// 250-character value passes and a 251-character value fails.
				if ((this._postText != value))
				{
					this.OnPostTextChanging(value);
					this.RaiseDataMemberChanging("PostText");
					this.ValidateProperty("PostText", value);
					this._postText = value;
					this.RaiseDataMemberChanged("PostText");
					this.OnPostTextChanged();
				}
			}
		}
		private string _postText;
		
		partial void OnPostTextChanging(string value);
		partial void OnPostTextChanged();
		
		/// <summary>
		/// Gets or sets the 'ProductId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> ProductId
		{
			get
			{
				return this._productId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._productId != value))
				{
					this.OnProductIdChanging(value);
					this.RaiseDataMemberChanging("ProductId");
					this.ValidateProperty("ProductId", value);
					this._productId = value;
					this.RaiseDataMemberChanged("ProductId");
					this.OnProductIdChanged();
				}
			}
		}
		private Nullable<int> _productId;
		
		partial void OnProductIdChanging(Nullable<int> value);
		partial void OnProductIdChanged();
		
		/// <summary>
		/// Gets or sets the 'ProjectId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> ProjectId
		{
			get
			{
				return this._projectId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._projectId != value))
				{
					this.OnProjectIdChanging(value);
					this.RaiseDataMemberChanging("ProjectId");
					this.ValidateProperty("ProjectId", value);
					this._projectId = value;
					this.RaiseDataMemberChanged("ProjectId");
					this.OnProjectIdChanged();
				}
			}
		}
		private Nullable<int> _projectId;
		
		partial void OnProjectIdChanging(Nullable<int> value);
		partial void OnProjectIdChanged();
		
		/// <summary>
		/// Gets or sets the 'QualityLevelId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> QualityLevelId
		{
			get
			{
				return this._qualityLevelId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._qualityLevelId != value))
				{
					this.OnQualityLevelIdChanging(value);
					this.RaiseDataMemberChanging("QualityLevelId");
					this.ValidateProperty("QualityLevelId", value);
					this._qualityLevelId = value;
					this.RaiseDataMemberChanged("QualityLevelId");
					this.OnQualityLevelIdChanged();
				}
			}
		}
		private Nullable<int> _qualityLevelId;
		
		partial void OnQualityLevelIdChanging(Nullable<int> value);
		partial void OnQualityLevelIdChanged();
		
		/// <summary>
		/// Gets or sets the 'RegionId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> RegionId
		{
			get
			{
				return this._regionId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._regionId != value))
				{
					this.OnRegionIdChanging(value);
					this.RaiseDataMemberChanging("RegionId");
					this.ValidateProperty("RegionId", value);
					this._regionId = value;
					this.RaiseDataMemberChanged("RegionId");
					this.OnRegionIdChanged();
				}
			}
		}
		private Nullable<int> _regionId;
		
		partial void OnRegionIdChanging(Nullable<int> value);
		partial void OnRegionIdChanged();
		
		/// <summary>
		/// Gets or sets the 'RowId' value.
		/// </summary>
		[Key()]
		[DataMember()]
		[Editable(false, AllowInitialValue = true)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int RowId
		{
			get
			{
				return this._rowId;
			}
			set
			{
				// RowId is the Key and is marked Editable(false, AllowInitialValue = true): it is
				// declared non-editable except for its initial value. The guard still skips
				// assignments equal to the current value, such as 0 on a new entity.
				if ((this._rowId != value))
				{
					// Unlike the other setters, this one does not call RaiseDataMemberChanging or
					// RaiseDataMemberChanged. A RowId change does not go through the data-member
					// change-tracking pair.
					this.OnRowIdChanging(value);
					// ValidateProperty still runs before the store, so the base class's
					// attribute-based checks for this member, including those from Editable, apply
					// here.
					this.ValidateProperty("RowId", value);
					this._rowId = value;
					// RaisePropertyChanged only notifies listeners that RowId changed. It does not
					// use the data-member notification the other setters rely on.
					this.RaisePropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		/// <summary>
		/// Backing field for the key. It starts at 0 and is returned by GetIdentity.
		/// </summary>
		private int _rowId;
		
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		
		/// <summary>
		/// Gets or sets the 'SeqNum' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int SeqNum
		{
			get
			{
				return this._seqNum;
			}
			set
			{
				// SeqNum is a non-nullable int that starts at 0, with no range rule.
				if ((this._seqNum != value))
				{
					this.OnSeqNumChanging(value);
					this.RaiseDataMemberChanging("SeqNum");
					this.ValidateProperty("SeqNum", value);
					this._seqNum = value;
					this.RaiseDataMemberChanged("SeqNum");
					this.OnSeqNumChanged();
				}
			}
		}
		private int _seqNum;
		
		partial void OnSeqNumChanging(int value);
		partial void OnSeqNumChanged();
		
		/// <summary>
		/// Gets or sets the 'SwiftNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string SwiftNo
		{
			get
			{
				return this._swiftNo;
			}
			set
			{
				// 50-character limit. No format rule applies to the content.
				if ((this._swiftNo != value))
				{
					this.OnSwiftNoChanging(value);
					this.RaiseDataMemberChanging("SwiftNo");
					this.ValidateProperty("SwiftNo", value);
					this._swiftNo = value;
					this.RaiseDataMemberChanged("SwiftNo");
					this.OnSwiftNoChanged();
				}
			}
		}
		private string _swiftNo;
		
		partial void OnSwiftNoChanging(string value);
		partial void OnSwiftNoChanged();
		
		/// <summary>
		/// Gets or sets the 'TeamId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> TeamId
		{
			get
			{
				return this._teamId;
			}
			set
			{
				// Same nullable-int pattern.
				if ((this._teamId != value))
				{
					this.OnTeamIdChanging(value);
					this.RaiseDataMemberChanging("TeamId");
					this.ValidateProperty("TeamId", value);
					this._teamId = value;
					this.RaiseDataMemberChanged("TeamId");
					this.OnTeamIdChanged();
				}
			}
		}
		private Nullable<int> _teamId;
		
		partial void OnTeamIdChanging(Nullable<int> value);
		partial void OnTeamIdChanged();
		
		/// <summary>
		/// Gets or sets the 'UserId' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int UserId
		{
			get
			{
				return this._userId;
			}
			set
			{
				// UserId is a non-nullable int that starts at 0. Assigning 0 to a new entity
				// raises no events.
				if ((this._userId != value))
				{
					this.OnUserIdChanging(value);
					this.RaiseDataMemberChanging("UserId");
					this.ValidateProperty("UserId", value);
					this._userId = value;
					this.RaiseDataMemberChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		private int _userId;
		
		partial void OnUserIdChanging(int value);
		partial void OnUserIdChanged();
		
		/// <summary>
		/// Gets or sets the 'VatAmt' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<decimal> VatAmt
		{
			get
			{
				return this._vatAmt;
			}
			set
			{
				// Decimal guard as with Amount: scale-only differences such as 5.0 versus 5.00 do
				// not count as changes.
				if ((this._vatAmt != value))
				{
					this.OnVatAmtChanging(value);
					this.RaiseDataMemberChanging("VatAmt");
					this.ValidateProperty("VatAmt", value);
					this._vatAmt = value;
					this.RaiseDataMemberChanged("VatAmt");
					this.OnVatAmtChanged();
				}
			}
		}
		private Nullable<decimal> _vatAmt;
		
		partial void OnVatAmtChanging(Nullable<decimal> value);
		partial void OnVatAmtChanged();
		
		/// <summary>
		/// Gets or sets the 'VatAmtCurr' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<decimal> VatAmtCurr
		{
			get
			{
				return this._vatAmtCurr;
			}
			set
			{
				// Same decimal guard. This value is stored independently of VatAmt and CurrRate.
				if ((this._vatAmtCurr != value))
				{
					this.OnVatAmtCurrChanging(value);
					this.RaiseDataMemberChanging("VatAmtCurr");
					this.ValidateProperty("VatAmtCurr", value);
					this._vatAmtCurr = value;
					this.RaiseDataMemberChanged("VatAmtCurr");
					this.OnVatAmtCurrChanged();
				}
			}
		}
		private Nullable<decimal> _vatAmtCurr;
		
		partial void OnVatAmtCurrChanging(Nullable<decimal> value);
		partial void OnVatAmtCurrChanged();
		
		/// <summary>
		/// Gets or sets the 'VatIsAmountIncl' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public bool VatIsAmountIncl
		{
			get
			{
				return this._vatIsAmountIncl;
			}
			set
			{
				// Plain bool with only two states. It starts false, so assigning false to a new
				// entity is a no-op.
				if ((this._vatIsAmountIncl != value))
				{
					this.OnVatIsAmountInclChanging(value);
					this.RaiseDataMemberChanging("VatIsAmountIncl");
					this.ValidateProperty("VatIsAmountIncl", value);
					this._vatIsAmountIncl = value;
					this.RaiseDataMemberChanged("VatIsAmountIncl");
					this.OnVatIsAmountInclChanged();
				}
			}
		}
		/// <summary>
		/// Defaults to false. No other member in this class reads it.
		/// </summary>
		private bool _vatIsAmountIncl;
		
		partial void OnVatIsAmountInclChanging(bool value);
		partial void OnVatIsAmountInclChanged();
		
		/// <summary>
		/// Gets or sets the 'VouchDate' value.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<System.DateTime> VouchDate
		{
			get
			{
				return this._vouchDate;
			}
			set
			{
				// Same DateTime guard as DueDate and PostDate.
				if ((this._vouchDate != value))
				{
					this.OnVouchDateChanging(value);
					this.RaiseDataMemberChanging("VouchDate");
					this.ValidateProperty("VouchDate", value);
					this._vouchDate = value;
					this.RaiseDataMemberChanged("VouchDate");
					this.OnVouchDateChanged();
				}
			}
		}
		private Nullable<System.DateTime> _vouchDate;
		
		partial void OnVouchDateChanging(Nullable<System.DateTime> value);
		partial void OnVouchDateChanged();
		
		/// <summary>
		/// Gets or sets the 'VouchNo' value.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string VouchNo
		{
			get
			{
				return this._vouchNo;
			}
			set
			{
				// 50-character limit, validated before the field is written.
				if ((this._vouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.RaiseDataMemberChanging("VouchNo");
					this.ValidateProperty("VouchNo", value);
					this._vouchNo = value;
					this.RaiseDataMemberChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		private string _vouchNo;
		
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		
		/// <summary>
		/// Computes the identity of this instance.
		/// </summary>
		/// <returns>
		/// Identity object.
		/// </returns>
		public override object GetIdentity()
		{
			// The identity is the boxed RowId alone, because RowId is the only Key member. Two
			// instances with the same RowId have equal identities regardless of ImportId, LineNum
			// or any other value.
			return this.RowId;
		}
	}
}
