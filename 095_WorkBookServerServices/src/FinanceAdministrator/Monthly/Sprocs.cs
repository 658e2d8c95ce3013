/*
 * Defines the in-memory shapes for consolidation ledger and financial-period month data, mapped to
 * database columns through LINQ to SQL attributes. Two classes,
 * ConsolidationLedgerAggregationDetails and FinancialPeriodMonth, are entity-style types: every
 * setter raises PropertyChanging before it writes its backing field and PropertyChanged after, so
 * a tracking DataContext can record the original value before it is overwritten. The four
 * Get...Result classes carry Column mappings but no Table attribute and no notifications. They act
 * as plain row containers whose fields are filled from matching column names. No state is shared
 * between instances except each entity class's static changing-event args.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Entity for one posting row that links a consolidation account amount to an operating account
	/// amount. It implements both notification interfaces, so LINQ to SQL change tracking can
	/// follow edits made through its setters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ConsolidationLedgerAggregationDetails : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields are named in each ColumnAttribute's Storage. LINQ to SQL writes loaded
		/// values straight into these fields, so materialising a row raises no change events.
		/// </summary>
		private int _ConsolidationJournalPostingId;
		private int _ConsolidationJournalAggregationId;
		private int _ConsolidationJournalId;
		private string _ConsolidationAccount;
		private string _Currency;
		/// <summary>
		/// Amounts are nullable, so a row with no amount keeps null here rather than being forced
		/// to zero.
		/// </summary>
		private System.Nullable<decimal> _ConsolidationAmount;
		private System.Nullable<int> _OperatingPostId;
		private string _OperatingAccount;
		private System.Nullable<System.DateTime> _PostDate;
		private System.Nullable<decimal> _OperatingAmount;

		public ConsolidationLedgerAggregationDetails()
		{
		}

		/// <summary>
		/// This is the only primary key on the entity and its value comes from the database.
		/// AutoSync.OnInsert makes LINQ to SQL read the generated value back into the field after
		/// an insert, so a caller's own value is not what ends up stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalPostingId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConsolidationJournalPostingId
		{
			get
			{
				return this._ConsolidationJournalPostingId;
			}
			set
			{
				// The guard skips both events when the value is unchanged. Reassigning the same
				// number therefore never marks the entity as modified.
				if ((this._ConsolidationJournalPostingId != value))
				{
					// Changing must fire before the field is overwritten, because a tracker that
					// snapshots the old value on this event would otherwise capture the new one.
					// Changed fires only after the write.
					this.SendPropertyChanging();
					this._ConsolidationJournalPostingId = value;
					this.SendPropertyChanged("ConsolidationJournalPostingId");
				}
			}
		}

		/// <summary>
		/// Also flagged as database-generated with OnInsert sync, so after an insert this value is
		/// refreshed from the database together with the posting key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalAggregationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ConsolidationJournalAggregationId
		{
			get
			{
				return this._ConsolidationJournalAggregationId;
			}
			set
			{
				if ((this._ConsolidationJournalAggregationId != value))
				{
					this.SendPropertyChanging();
					this._ConsolidationJournalAggregationId = value;
					this.SendPropertyChanged("ConsolidationJournalAggregationId");
				}
			}
		}

		/// <summary>
		/// Plain non-null integer column, so an unset instance holds 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalId", DbType="Int NOT NULL")]
		public int ConsolidationJournalId
		{
			get
			{
				return this._ConsolidationJournalId;
			}
			set
			{
				if ((this._ConsolidationJournalId != value))
				{
					this.SendPropertyChanging();
					this._ConsolidationJournalId = value;
					this.SendPropertyChanged("ConsolidationJournalId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationAccount", DbType="nvarchar(255)")]
		public string ConsolidationAccount
		{
			get
			{
				return this._ConsolidationAccount;
			}
			set
			{
				// String inequality in C# compares contents, so assigning an equal string held in
				// a different instance raises no events.
				if ((this._ConsolidationAccount != value))
				{
					this.SendPropertyChanging();
					this._ConsolidationAccount = value;
					this.SendPropertyChanged("ConsolidationAccount");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column rejects nulls, while the C# type still lets
		/// null be assigned in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="nvarchar(50)", CanBeNull=false)]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}

		/// <summary>
		/// Decimal(28,2) allows 26 digits before the point and 2 after. A value such as 12.345 has
		/// more scale than the column holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationAmount", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> ConsolidationAmount
		{
			get
			{
				return this._ConsolidationAmount;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal and null to 0m as
				// different. 0m and 0.00m compare equal, so changing only the scale raises
				// nothing.
				if ((this._ConsolidationAmount != value))
				{
					this.SendPropertyChanging();
					this._ConsolidationAmount = value;
					this.SendPropertyChanged("ConsolidationAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingPostId", DbType="Int NOT NULL")]
		public System.Nullable<int> OperatingPostId
		{
			get
			{
				return this._OperatingPostId;
			}
			set
			{
				if ((this._OperatingPostId != value))
				{
					this.SendPropertyChanging();
					this._OperatingPostId = value;
					this.SendPropertyChanged("OperatingPostId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccount", DbType="nvarchar(255)")]
		public string OperatingAccount
		{
			get
			{
				return this._OperatingAccount;
			}
			set
			{
				if ((this._OperatingAccount != value))
				{
					this.SendPropertyChanging();
					this._OperatingAccount = value;
					this.SendPropertyChanged("OperatingAccount");
				}
			}
		}

		/// <summary>
		/// Nullable date, so a row with no post date is kept as null, not DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAmount", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> OperatingAmount
		{
			get
			{
				return this._OperatingAmount;
			}
			set
			{
				if ((this._OperatingAmount != value))
				{
					this.SendPropertyChanging();
					this._OperatingAmount = value;
					this.SendPropertyChanged("OperatingAmount");
				}
			}
		}

		/// <summary>
		/// A DataContext that tracks this entity subscribes here. With no subscriber, the raise
		/// helpers below do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can change how notifications are raised. The null check avoids
		/// invoking an event with no handlers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The same shared args object is passed for every property. A handler cannot tell
				// from it which member is about to change and has to rely on the later
				// PropertyChanged call for the name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Static and shared by every instance of this class, so raising PropertyChanging allocates
		/// nothing per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built per call because each one carries the specific
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity pairing a financial period key with its display text. It follows the same
	/// notify-before-and-after setter pattern as the ledger entity.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class FinancialPeriodMonth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _FinPeriodId;
		private string _MonthText;

		public FinancialPeriodMonth()
		{
		}

		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must supply the value before an insert.
		/// It defaults to 0 when unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", DbType="int", IsPrimaryKey=true)]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				if ((this._FinPeriodId != value))
				{
					this.SendPropertyChanging();
					this._FinPeriodId = value;
					this.SendPropertyChanged("FinPeriodId");
				}
			}
		}

		/// <summary>
		/// Marked non-nullable for the database. Leaving it null also makes ToString return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthText", DbType="nvarchar(200)", CanBeNull=false)]
		public string MonthText
		{
			get
			{
				return this._MonthText;
			}
			set
			{
				if ((this._MonthText != value))
				{
					this.SendPropertyChanging();
					this._MonthText = value;
					this.SendPropertyChanged("MonthText");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns the month text so list and combo controls bound to these objects show that text
		/// rather than the type name.
		/// </summary>
		public override string ToString()
		{
			return MonthText;
		}
	}

	/// <summary>
	/// Row shape for a list of consolidation journals, holding journal number, date range, currency
	/// and creator. Unlike the entity classes, its setters only compare and assign, with no events,
	/// so nothing here tracks edits.
	/// </summary>
	public class GetConsolidationLedgerProposalsListResult
	{
		private int _ConsolidationJournalId;
		private System.Nullable<int> _JournalNumber;
		/// <summary>
		/// The from/to dates are both nullable, so a journal may have an open or missing range on
		/// either side.
		/// </summary>
		private System.Nullable<System.DateTime> _FromDate;
		private System.Nullable<System.DateTime> _ToDate;
		private string _Currency;
		/// <summary>
		/// Non-nullable DateTime matching the NOT NULL column. An instance that was never filled
		/// holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _CreatedDate;
		private string _CreatedBy;

		public GetConsolidationLedgerProposalsListResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalId", DbType="Int NOT NULL")]
		public int ConsolidationJournalId
		{
			get
			{
				return this._ConsolidationJournalId;
			}
			set
			{
				// The comparison has no observable effect, because assigning an equal value
				// changes nothing. The setter therefore behaves like a plain assignment.
				if ((this._ConsolidationJournalId != value))
				{
					this._ConsolidationJournalId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
		public System.Nullable<int> JournalNumber
		{
			get
			{
				return this._JournalNumber;
			}
			set
			{
				if ((this._JournalNumber != value))
				{
					this._JournalNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this._FromDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this._ToDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="NVarChar(50)")]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this._Currency = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this._CreatedDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="NVarChar(255)")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this._CreatedBy = value;
				}
			}
		}
	}

	/// <summary>
	/// Row shape for a financial period month that, unlike FinancialPeriodMonth, also carries start
	/// and end dates. It has no key and no notifications, and it does not override ToString.
	/// </summary>
	public class GetFinPeriodMonthListResult
	{
		private int _FinPeriodId;
		private string _MonthText;
		/// <summary>
		/// Nullable start and end dates allow a period row with no bounds to load without error.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		private System.Nullable<System.DateTime> _EndDate;

		public GetFinPeriodMonthListResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", DbType="Int NOT NULL")]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				if ((this._FinPeriodId != value))
				{
					this._FinPeriodId = value;
				}
			}
		}

		/// <summary>
		/// Here the text column is nullable in the mapping, unlike the non-null MonthText on
		/// FinancialPeriodMonth.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthText", DbType="NVarChar(200)")]
		public string MonthText
		{
			get
			{
				return this._MonthText;
			}
			set
			{
				if ((this._MonthText != value))
				{
					this._MonthText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}
	}

	/// <summary>
	/// Row shape for one aggregated line of a consolidation journal proposal, holding account,
	/// date, currency and amount. The aggregation and journal ids are non-null integers, while the
	/// post id and journal number may be null.
	/// </summary>
	public class GetConsolidationLedgerProposalDetailsResult
	{
		private int _ConsolidationJournalAggregationId;
		private int _ConsolidationJournalId;
		/// <summary>
		/// A nullable post id lets a proposal line that has not yet been posted load with null
		/// here.
		/// </summary>
		private System.Nullable<int> _ConsolidationPostId;
		private System.Nullable<int> _JournalNumber;
		private string _ConsolidationAccount;
		private System.Nullable<System.DateTime> _PostDate;
		private string _Currency;
		/// <summary>
		/// Stored at Decimal(28,2), the same precision as the entity amounts, so values copied
		/// between these types fit the same column size.
		/// </summary>
		private System.Nullable<decimal> _AmountCurr;

		public GetConsolidationLedgerProposalDetailsResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalAggregationId", DbType="Int NOT NULL")]
		public int ConsolidationJournalAggregationId
		{
			get
			{
				return this._ConsolidationJournalAggregationId;
			}
			set
			{
				if ((this._ConsolidationJournalAggregationId != value))
				{
					this._ConsolidationJournalAggregationId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalId", DbType="Int NOT NULL")]
		public int ConsolidationJournalId
		{
			get
			{
				return this._ConsolidationJournalId;
			}
			set
			{
				if ((this._ConsolidationJournalId != value))
				{
					this._ConsolidationJournalId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationPostId", DbType="Int")]
		public System.Nullable<int> ConsolidationPostId
		{
			get
			{
				return this._ConsolidationPostId;
			}
			set
			{
				if ((this._ConsolidationPostId != value))
				{
					this._ConsolidationPostId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
		public System.Nullable<int> JournalNumber
		{
			get
			{
				return this._JournalNumber;
			}
			set
			{
				if ((this._JournalNumber != value))
				{
					this._JournalNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationAccount", DbType="NVarChar(255)")]
		public string ConsolidationAccount
		{
			get
			{
				return this._ConsolidationAccount;
			}
			set
			{
				if ((this._ConsolidationAccount != value))
				{
					this._ConsolidationAccount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this._PostDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="NVarChar(50)")]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this._Currency = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCurr", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> AmountCurr
		{
			get
			{
				return this._AmountCurr;
			}
			set
			{
				if ((this._AmountCurr != value))
				{
					this._AmountCurr = value;
				}
			}
		}
	}

	/// <summary>
	/// Holds the same ten columns as ConsolidationLedgerAggregationDetails but as a plain row, with
	/// no identity, key or notification settings. Code that moves data between the two must map
	/// each property by name.
	/// </summary>
	public class GetConsolidationLedgerAggregationDetailsResult
	{
		private int _ConsolidationJournalPostingId;
		private int _ConsolidationJournalAggregationId;
		private int _ConsolidationJournalId;
		private string _ConsolidationAccount;
		private string _Currency;
		private System.Nullable<decimal> _ConsolidationAmount;
		private System.Nullable<int> _OperatingPostId;
		private string _OperatingAccount;
		private System.Nullable<System.DateTime> _PostDate;
		private System.Nullable<decimal> _OperatingAmount;

		public GetConsolidationLedgerAggregationDetailsResult()
		{
		}

		/// <summary>
		/// Mapped as a plain Int NOT NULL, without the identity flags that the entity version of
		/// this column carries.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalPostingId", DbType="Int NOT NULL")]
		public int ConsolidationJournalPostingId
		{
			get
			{
				return this._ConsolidationJournalPostingId;
			}
			set
			{
				if ((this._ConsolidationJournalPostingId != value))
				{
					this._ConsolidationJournalPostingId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalAggregationId", DbType="Int NOT NULL")]
		public int ConsolidationJournalAggregationId
		{
			get
			{
				return this._ConsolidationJournalAggregationId;
			}
			set
			{
				if ((this._ConsolidationJournalAggregationId != value))
				{
					this._ConsolidationJournalAggregationId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalId", DbType="Int NOT NULL")]
		public int ConsolidationJournalId
		{
			get
			{
				return this._ConsolidationJournalId;
			}
			set
			{
				if ((this._ConsolidationJournalId != value))
				{
					this._ConsolidationJournalId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationAccount", DbType="NVarChar(255)")]
		public string ConsolidationAccount
		{
			get
			{
				return this._ConsolidationAccount;
			}
			set
			{
				if ((this._ConsolidationAccount != value))
				{
					this._ConsolidationAccount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="NVarChar(50)")]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this._Currency = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationAmount", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> ConsolidationAmount
		{
			get
			{
				return this._ConsolidationAmount;
			}
			set
			{
				if ((this._ConsolidationAmount != value))
				{
					this._ConsolidationAmount = value;
				}
			}
		}

		/// <summary>
		/// Declared as a nullable Int here, so a posting with no operating post loads as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingPostId", DbType="Int")]
		public System.Nullable<int> OperatingPostId
		{
			get
			{
				return this._OperatingPostId;
			}
			set
			{
				if ((this._OperatingPostId != value))
				{
					this._OperatingPostId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccount", DbType="NVarChar(255)")]
		public string OperatingAccount
		{
			get
			{
				return this._OperatingAccount;
			}
			set
			{
				if ((this._OperatingAccount != value))
				{
					this._OperatingAccount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this._PostDate = value;
				}
			}
		}

		/// <summary>
		/// Paired with ConsolidationAmount on the same row. Both are nullable Decimal(28,2), so
		/// either side can be null independently of the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAmount", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> OperatingAmount
		{
			get
			{
				return this._OperatingAmount;
			}
			set
			{
				if ((this._OperatingAmount != value))
				{
					this._OperatingAmount = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
