/*
 * Defines a client-side RIA Services entity for one ArpEqCost record, keyed by ArpEqCostId, with a
 * code, a title, amount and percentage caps, a scope, a flag and two optional ids. Every writable
 * member uses the same setter pattern: do nothing when the value is unchanged, otherwise raise the
 * changing notice, validate, store, then raise the changed notice. Every member carries
 * RoundtripOriginal and ConcurrencyCheck, so its original value travels back with updates and
 * takes part in the optimistic concurrency check. GetIdentity hands the key to the Entity base for
 * identity tracking.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
	public sealed class ArpEqCost : Entity
	{
		/// <summary>
		/// Backing fields hold the current values, and in this class they are written only by the
		/// property setters below, which is where notification and validation happen.
		/// </summary>
		private int? _accId;
		private bool _adminOnly;
		private string _arpEqCostCd;
		private int _arpEqCostId;
		private int _arpScope;
		private int _compId;
		private decimal _maxAmount;
		private decimal _maxPct;
		private string _title;
		private int? _tmpId;
		
		public ArpEqCost()
		{
		}
		
		[DataMember]
		[RoundtripOriginal]
		[ConcurrencyCheck]
		public int? AccId
		{
			get
			{
				return _accId;
			}
			set
			{
				int? local = _accId;
				int? val = value;
				// Nullable ints count as changed when either the value or its presence differs.
				// Going from null to 0 gives equal GetValueOrDefault results (0 and 0) but
				// different HasValue, so the change is still raised.
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					// The changing notice comes before validation and the write, and the changed
					// notice comes after, so listeners see the old state first and the new one
					// last.
					RaiseDataMemberChanging("AccId");
					ValidateProperty("AccId", value);
					_accId = value;
					RaiseDataMemberChanged("AccId");
				}
			}
		}
		
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[DataMember]
		public bool AdminOnly
		{
			get
			{
				return _adminOnly;
			}
			set
			{
				if (_adminOnly != value)
				{
					RaiseDataMemberChanging("AdminOnly");
					ValidateProperty("AdminOnly", value);
					_adminOnly = value;
					RaiseDataMemberChanged("AdminOnly");
				}
			}
		}
		
		/// <summary>
		/// ValidateProperty in the setter checks Required and StringLength(10) against each
		/// incoming value, so a null code or one longer than ten characters is reported.
		/// </summary>
		[DataMember]
		[ConcurrencyCheck]
		[Required]
		[RoundtripOriginal]
		[StringLength(10)]
		public string ArpEqCostCd
		{
			get
			{
				return _arpEqCostCd;
			}
			set
			{
				if (_arpEqCostCd != value)
				{
					RaiseDataMemberChanging("ArpEqCostCd");
					ValidateProperty("ArpEqCostCd", value);
					_arpEqCostCd = value;
					RaiseDataMemberChanged("ArpEqCostCd");
				}
			}
		}
		
		/// <summary>
		/// The key is an identity value generated by the database, and the Editable attribute
		/// allows only an initial value. Its setter raises a plain property change instead of the
		/// data-member changing and changed pair.
		/// </summary>
		[ConcurrencyCheck]
		[RoundtripOriginal]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[DataMember]
		[Key]
		[Editable(false, AllowInitialValue=true)]
		public int ArpEqCostId
		{
			get
			{
				return _arpEqCostId;
			}
			set
			{
				if (_arpEqCostId != value)
				{
					ValidateProperty("ArpEqCostId", value);
					_arpEqCostId = value;
					RaisePropertyChanged("ArpEqCostId");
				}
			}
		}
		
		[RoundtripOriginal]
		[DataMember]
		[ConcurrencyCheck]
		public int ArpScope
		{
			get
			{
				return _arpScope;
			}
			set
			{
				if (_arpScope != value)
				{
					RaiseDataMemberChanging("ArpScope");
					ValidateProperty("ArpScope", value);
					_arpScope = value;
					RaiseDataMemberChanged("ArpScope");
				}
			}
		}
		
		[DataMember]
		[RoundtripOriginal]
		[ConcurrencyCheck]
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
		
		[RoundtripOriginal]
		[DataMember]
		[ConcurrencyCheck]
		public decimal MaxAmount
		{
			get
			{
				return _maxAmount;
			}
			set
			{
				// Decimal inequality compares numeric value, not scale, so changing MaxAmount from
				// 5.0 to 5.00 raises nothing and keeps the stored scale.
				if (_maxAmount != value)
				{
					RaiseDataMemberChanging("MaxAmount");
					ValidateProperty("MaxAmount", value);
					_maxAmount = value;
					RaiseDataMemberChanged("MaxAmount");
				}
			}
		}
		
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[DataMember]
		public decimal MaxPct
		{
			get
			{
				return _maxPct;
			}
			set
			{
				if (_maxPct != value)
				{
					RaiseDataMemberChanging("MaxPct");
					ValidateProperty("MaxPct", value);
					_maxPct = value;
					RaiseDataMemberChanged("MaxPct");
				}
			}
		}
		
		[DataMember]
		[ConcurrencyCheck]
		[Required]
		[RoundtripOriginal]
		[StringLength(255)]
		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				if (_title != value)
				{
					RaiseDataMemberChanging("Title");
					ValidateProperty("Title", value);
					_title = value;
					RaiseDataMemberChanged("Title");
				}
			}
		}
		
		[DataMember]
		[ConcurrencyCheck]
		[RoundtripOriginal]
		public int? TmpId
		{
			get
			{
				return _tmpId;
			}
			set
			{
				int? local = _tmpId;
				int? val = value;
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("TmpId");
					ValidateProperty("TmpId", value);
					_tmpId = value;
					RaiseDataMemberChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// Returns the boxed ArpEqCostId, so instances with the same id count as the same entity.
		/// An entity not yet given its id reports 0.
		/// </summary>
		public override object GetIdentity()
		{
			return _arpEqCostId;
		}
	}
}
