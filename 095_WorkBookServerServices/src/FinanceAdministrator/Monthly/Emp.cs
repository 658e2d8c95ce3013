/*
 * Maps one row of dbo.Emp for LINQ to SQL. Emp is the foreign-key side of two one-to-one links, to
 * BankReconciliationHdr and to ABRBankStatementImport, both joined on EmpId. Each association
 * setter unlinks the previous partner, sets the partner's Emp back to this object, and copies the
 * partner's EmpId into _EmpId. The key cannot be changed directly once either link holds a value.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[Table(Name = "dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private Int32 _EmpId;
		private String _EmpName;
		private Int32 _CompId;
		/// <summary>
		/// Both association fields feed the same _EmpId; assigning one partner overwrites the key
		/// copied from the other.
		/// </summary>
		private EntityRef<BankReconciliationHdr> _BankReconciliationHdr;
		private EntityRef<ABRBankStatementImport> _ABRBankStatementImport;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public Emp()
		{
			_BankReconciliationHdr = default(EntityRef<BankReconciliationHdr>);
			_ABRBankStatementImport = default(EntityRef<ABRBankStatementImport>);
		}

		[Column(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public Int32 EmpId
		{
			get { return _EmpId; }
			set
			{
				if (_EmpId != value)
				{
					// Once either association is loaded or assigned, the key comes only from the
					// linked entity, so a direct change throws here.
					if (_BankReconciliationHdr.HasLoadedOrAssignedValue || _ABRBankStatementImport.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_EmpId = value;
					SendPropertyChanged("EmpId");
				}
			}
		}

		[Column(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
		public String EmpName
		{
			get { return _EmpName; }
			set
			{
				if (_EmpName != value)
				{
					SendPropertyChanging();
					_EmpName = value;
					SendPropertyChanged("EmpName");
				}
			}
		}

		[Column(Storage = "_CompId", DbType = "Int NOT NULL")]
		public Int32 CompId
		{
			get { return _CompId; }
			set
			{
				if (_CompId != value)
				{
					SendPropertyChanging();
					_CompId = value;
					SendPropertyChanged("CompId");
				}
			}
		}

		/// <summary>
		/// Marked as the foreign-key side, so this setter, not the BankReconciliationHdr side,
		/// keeps EmpId in step.
		/// </summary>
		[Association(Name = "BankReconciliationHdr_Emp", Storage = "_BankReconciliationHdr", ThisKey = "EmpId", OtherKey = "EmpId", IsForeignKey = true)]
		public BankReconciliationHdr BankReconciliationHdr
		{
			get { return _BankReconciliationHdr.Entity; }
			set
			{
				BankReconciliationHdr previous = _BankReconciliationHdr.Entity;
				if (previous != value || !_BankReconciliationHdr.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previous != null)
					{
						_BankReconciliationHdr.Entity = null;
						previous.Emp = null;
					}
					_BankReconciliationHdr.Entity = value;
					if (value != null)
					{
						value.Emp = this;
						// The field is written directly, skipping the EmpId setter's check, which
						// would throw because the association now holds a value.
						_EmpId = value.EmpId;
					}
					else
					{
						// Unlinking resets the key to 0, the int default, since EmpId is not
						// nullable.
						_EmpId = 0;
					}
					SendPropertyChanged("BankReconciliationHdr");
				}
			}
		}

		[Association(Name = "ABRBankStatementImport_Emp", Storage = "_ABRBankStatementImport", ThisKey = "EmpId", OtherKey = "EmpId", IsForeignKey = true)]
		public ABRBankStatementImport ABRBankStatementImport
		{
			get { return _ABRBankStatementImport.Entity; }
			set
			{
				ABRBankStatementImport previous = _ABRBankStatementImport.Entity;
				if (previous != value || !_ABRBankStatementImport.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previous != null)
					{
						_ABRBankStatementImport.Entity = null;
						previous.Emp = null;
					}
					_ABRBankStatementImport.Entity = value;
					if (value != null)
					{
						value.Emp = this;
						// Example: linking a header with EmpId 5 and then an import with EmpId 7
						// leaves this Emp's EmpId at 7.
						_EmpId = value.EmpId;
					}
					else
					{
						_EmpId = 0;
					}
					SendPropertyChanged("ABRBankStatementImport");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			PropertyChangingEventHandler handler = PropertyChanging;
			if (handler != null)
			{
				// Handlers receive the shared empty-name args, so every property change looks
				// alike before it happens.
				handler(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				// Raised after the field is stored, so handlers read the new value.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
