/*
 * Defines a client-side RIA Services entity for one ArpEqTmp row, keyed by RecId. Each row pairs a
 * CrArpTransId with a DbArpTransId and carries a settle amount, an optional date, an owner, an
 * optional session and an Invalid flag. Its setters share one pattern: compare, raise the changing
 * notice, validate, store, then raise the changed notice, doing nothing when the value is
 * unchanged. Every member is marked RoundtripOriginal and ConcurrencyCheck, so original values go
 * back with updates for the concurrency check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
	public sealed class ArpEqTmp : Entity
	{
		private int _crArpTransId;
		private int _dbArpTransId;
		private DateTime? _eqDate;
		private bool _invalid;
		private int _ownerEmpId;
		private int _recId;
		private int? _sessionID;
		private decimal _settleAmt;
		
		public ArpEqTmp()
		{
		}
		
		[DataMember]
		[ConcurrencyCheck]
		[RoundtripOriginal]
		public int CrArpTransId
		{
			get
			{
				return _crArpTransId;
			}
			set
			{
				if (_crArpTransId != value)
				{
					RaiseDataMemberChanging("CrArpTransId");
					ValidateProperty("CrArpTransId", value);
					_crArpTransId = value;
					RaiseDataMemberChanged("CrArpTransId");
				}
			}
		}
		
		[DataMember]
		[RoundtripOriginal]
		[ConcurrencyCheck]
		public int DbArpTransId
		{
			get
			{
				return _dbArpTransId;
			}
			set
			{
				if (_dbArpTransId != value)
				{
					RaiseDataMemberChanging("DbArpTransId");
					ValidateProperty("DbArpTransId", value);
					_dbArpTransId = value;
					RaiseDataMemberChanged("DbArpTransId");
				}
			}
		}
		
		[ConcurrencyCheck]
		[RoundtripOriginal]
		[DataMember]
		public DateTime? EqDate
		{
			get
			{
				return _eqDate;
			}
			set
			{
				DateTime? local = _eqDate;
				DateTime? val = value;
				// Presence is checked first, and values are compared only when the old one is set,
				// so null to null is no change and null to any date is a change. DateTime equality
				// compares ticks, so two dates with the same ticks but a different Kind count as
				// equal and raise nothing.
				if (local.HasValue != val.HasValue || local.HasValue && local.GetValueOrDefault() != val.GetValueOrDefault())
				{
					RaiseDataMemberChanging("EqDate");
					ValidateProperty("EqDate", value);
					_eqDate = value;
					RaiseDataMemberChanged("EqDate");
				}
			}
		}
		
		[ConcurrencyCheck]
		[DataMember]
		[RoundtripOriginal]
		public bool Invalid
		{
			get
			{
				return _invalid;
			}
			set
			{
				if (_invalid != value)
				{
					RaiseDataMemberChanging("Invalid");
					ValidateProperty("Invalid", value);
					_invalid = value;
					RaiseDataMemberChanged("Invalid");
				}
			}
		}
		
		[DataMember]
		[RoundtripOriginal]
		[ConcurrencyCheck]
		public int OwnerEmpId
		{
			get
			{
				return _ownerEmpId;
			}
			set
			{
				if (_ownerEmpId != value)
				{
					RaiseDataMemberChanging("OwnerEmpId");
					ValidateProperty("OwnerEmpId", value);
					_ownerEmpId = value;
					RaiseDataMemberChanged("OwnerEmpId");
				}
			}
		}
		
		/// <summary>
		/// RecId is generated by the database and editable only as an initial value. Its setter
		/// skips the data-member changing pair and raises a plain property change.
		/// </summary>
		[DataMember]
		[RoundtripOriginal]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[ConcurrencyCheck]
		[Key]
		[Editable(false, AllowInitialValue=true)]
		public int RecId
		{
			get
			{
				return _recId;
			}
			set
			{
				if (_recId != value)
				{
					ValidateProperty("RecId", value);
					_recId = value;
					RaisePropertyChanged("RecId");
				}
			}
		}
		
		[DataMember]
		[RoundtripOriginal]
		[ConcurrencyCheck]
		public int? SessionID
		{
			get
			{
				return _sessionID;
			}
			set
			{
				int? local = _sessionID;
				int? val = value;
				// A move between null and 0 counts as a change through the HasValue check, even
				// though both GetValueOrDefault results are 0.
				if (local.GetValueOrDefault() != val.GetValueOrDefault() || local.HasValue != val.HasValue)
				{
					RaiseDataMemberChanging("SessionID");
					ValidateProperty("SessionID", value);
					_sessionID = value;
					RaiseDataMemberChanged("SessionID");
				}
			}
		}
		
		[RoundtripOriginal]
		[DataMember]
		[ConcurrencyCheck]
		public decimal SettleAmt
		{
			get
			{
				return _settleAmt;
			}
			set
			{
				// SettleAmt compares by numeric value, so assigning 10.00 over 10.0 is no change
				// and raises no notice.
				if (_settleAmt != value)
				{
					RaiseDataMemberChanging("SettleAmt");
					ValidateProperty("SettleAmt", value);
					_settleAmt = value;
					RaiseDataMemberChanged("SettleAmt");
				}
			}
		}
		
		/// <summary>
		/// Identity is the boxed RecId value that the Entity base uses to tell instances apart.
		/// </summary>
		public override object GetIdentity()
		{
			return _recId;
		}
	}
}
