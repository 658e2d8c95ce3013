/*
 * Maps one row of the dbo.BankReconciliationHdr table for LINQ to SQL, with each property backed
 * by a column field. Every setter follows the same order: skip if unchanged, raise
 * PropertyChanging, store, then raise PropertyChanged with the property's name. The Emp property
 * is a one-to-one link whose setter also updates Emp.BankReconciliationHdr, so both objects stay
 * pointed at each other. The nested metadata class marks Emp with [Include] so RIA Services sends
 * the linked Emp along with this entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	/// <summary>
	/// Attributes declared on the nested metadata class are applied to the same-named members of
	/// this class.
	/// </summary>
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(BankReconciliationHdr.BankReconciliationHdrMetadata))]
	[Table(Name = "dbo.BankReconciliationHdr")]
	public class BankReconciliationHdr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single instance is reused for every change, so listeners learn only that something is
		/// about to change, never which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private Int32 _BankReconcileHdrId;
		private String _Txt;
		private Int32 _EmpId;
		private DateTime? _RegDate;
		private Decimal? _PrimoAmount;
		private Decimal? _UltimoAmount;
		private DateTime? _LatestDate;
		private Int32? _BankId;
		private DateTime? _PrimoDate;
		private Int32? _BankStatementNo;
		/// <summary>
		/// Starts empty; it holds the linked Emp once it is loaded or assigned, and the Emp getter
		/// reads it.
		/// </summary>
		private EntityRef<Emp> _Emp;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public BankReconciliationHdr()
		{
			_Emp = default(EntityRef<Emp>);
		}

		/// <summary>
		/// The database assigns this identity value, and it is read back into the field after an
		/// insert.
		/// </summary>
		[Column(Storage = "_BankReconcileHdrId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public Int32 BankReconcileHdrId
		{
			get { return _BankReconcileHdrId; }
			set
			{
				if (_BankReconcileHdrId != value)
				{
					SendPropertyChanging();
					_BankReconcileHdrId = value;
					SendPropertyChanged("BankReconcileHdrId");
				}
			}
		}

		[Column(Storage = "_Txt", DbType = "NVarChar(255)")]
		public String Txt
		{
			get { return _Txt; }
			set
			{
				// String != compares contents, so assigning an equal string or null over null
				// raises no events.
				if (_Txt != value)
				{
					SendPropertyChanging();
					_Txt = value;
					SendPropertyChanged("Txt");
				}
			}
		}

		[Column(Storage = "_EmpId", DbType = "Int")]
		public Int32 EmpId
		{
			get { return _EmpId; }
			set
			{
				if (_EmpId != value)
				{
					SendPropertyChanging();
					_EmpId = value;
					SendPropertyChanged("EmpId");
				}
			}
		}

		[Column(Storage = "_RegDate", DbType = "DateTime")]
		public DateTime? RegDate
		{
			get { return _RegDate; }
			set
			{
				if (_RegDate != value)
				{
					SendPropertyChanging();
					_RegDate = value;
					SendPropertyChanged("RegDate");
				}
			}
		}

		[Column(Storage = "_PrimoAmount", DbType = "Decimal(18,2)")]
		public Decimal? PrimoAmount
		{
			get { return _PrimoAmount; }
			set
			{
				// Decimal equality ignores scale: replacing 1.0 with 1.00 counts as no change and
				// raises nothing.
				if (_PrimoAmount != value)
				{
					SendPropertyChanging();
					_PrimoAmount = value;
					SendPropertyChanged("PrimoAmount");
				}
			}
		}

		[Column(Storage = "_UltimoAmount", DbType = "Decimal(18,2)")]
		public Decimal? UltimoAmount
		{
			get { return _UltimoAmount; }
			set
			{
				if (_UltimoAmount != value)
				{
					SendPropertyChanging();
					_UltimoAmount = value;
					SendPropertyChanged("UltimoAmount");
				}
			}
		}

		[Column(Storage = "_LatestDate", DbType = "DateTime")]
		public DateTime? LatestDate
		{
			get { return _LatestDate; }
			set
			{
				if (_LatestDate != value)
				{
					SendPropertyChanging();
					_LatestDate = value;
					SendPropertyChanged("LatestDate");
				}
			}
		}

		[Column(Storage = "_BankId", DbType = "Int")]
		public Int32? BankId
		{
			get { return _BankId; }
			set
			{
				if (_BankId != value)
				{
					SendPropertyChanging();
					_BankId = value;
					SendPropertyChanged("BankId");
				}
			}
		}

		[Column(Storage = "_PrimoDate", DbType = "DateTime")]
		public DateTime? PrimoDate
		{
			get { return _PrimoDate; }
			set
			{
				if (_PrimoDate != value)
				{
					SendPropertyChanging();
					_PrimoDate = value;
					SendPropertyChanged("PrimoDate");
				}
			}
		}

		[Column(Storage = "_BankStatementNo", DbType = "Int")]
		public Int32? BankStatementNo
		{
			get { return _BankStatementNo; }
			set
			{
				if (_BankStatementNo != value)
				{
					SendPropertyChanging();
					_BankStatementNo = value;
					SendPropertyChanged("BankStatementNo");
				}
			}
		}

		/// <summary>
		/// IsForeignKey is false here, so setting Emp never rewrites EmpId on this side; the Emp
		/// side copies the key instead.
		/// </summary>
		[Association(Name = "BankReconciliationHdr_Emp", Storage = "_Emp", ThisKey = "EmpId", OtherKey = "EmpId", IsUnique = true, IsForeignKey = false)]
		public Emp Emp
		{
			get { return _Emp.Entity; }
			set
			{
				Emp previous = _Emp.Entity;
				// A fresh EntityRef has no value yet, so even a first assignment of null goes
				// through and marks it assigned.
				if (previous != value || !_Emp.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previous != null)
					{
						// The link is cleared before the old Emp is told, so when that Emp calls
						// back with Emp = null, previous already equals null and the recursion
						// stops.
						_Emp.Entity = null;
						previous.BankReconciliationHdr = null;
					}
					// Stored before value.BankReconciliationHdr is set, so that setter's call back
					// here sees previous == value and returns.
					_Emp.Entity = value;
					if (value != null)
					{
						value.BankReconciliationHdr = this;
					}
					SendPropertyChanged("Emp");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			// The handler is copied to a local so an unsubscribe between the null check and the
			// call cannot leave a null delegate.
			PropertyChangingEventHandler handler = PropertyChanging;
			if (handler != null)
			{
				handler(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				// Each call creates fresh args carrying the changed property's name.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		internal sealed class BankReconciliationHdrMetadata
		{
			private BankReconciliationHdrMetadata()
			{
			}

			/// <summary>
			/// Without [Include], RIA Services would leave the associated Emp out when sending this
			/// entity.
			/// </summary>
			[Include]
			public Emp Emp { get; set; }
		}
	}
}
