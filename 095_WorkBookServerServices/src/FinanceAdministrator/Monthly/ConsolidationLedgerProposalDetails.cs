/*
 * Holds one row with an identity key, a journal id, an optional post id and journal number, an
 * account text, a post date, a currency text and an amount, mapped for LINQ to SQL with each
 * property backed by the private field named in its Storage setting. Setters compare the incoming
 * value with the field and act only on a difference. In that case they run the Changing hook,
 * PropertyChanging, the assignment, PropertyChanged with the property's name and the Changed hook,
 * in that order. Listeners such as a DataContext change tracker see edits through the two events,
 * while the partial hooks let other parts of the class react to single columns.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class ConsolidationLedgerProposalDetails : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event on every instance reuses this args object with an empty
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConsolidationJournalAggregationId;
		
		private System.Nullable<int> _ConsolidationPostId;
		
		private int _ConsolidationJournalId;

		private System.Nullable<int> _JournalNumber;

		private string _ConsolidationAccount;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private string _Currency;
		
		private System.Nullable<decimal> _Amount;

		#region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnConsolidationJournalAggregationIdChanging(int value);
    partial void OnConsolidationJournalAggregationIdChanged();
    partial void OnConsolidationPostIdChanging(System.Nullable<int> value);
    partial void OnConsolidationPostIdChanged();
    partial void OnConsolidationJournalIdChanging(int value);
    partial void OnConsolidationJournalIdChanged();
    partial void OnJournalNumberChanging(System.Nullable<int> value);
    partial void OnJournalNumberChanged();
    partial void OnConsolidationAccountChanging(string value);
    partial void OnConsolidationAccountChanged();
    partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
    partial void OnPostDateChanged();
    partial void OnCurrencyChanging(string value);
    partial void OnCurrencyChanged();
    partial void OnAmountChanging(System.Nullable<decimal> value);
    partial void OnAmountChanged();
    #endregion

		/// <summary>
		/// OnCreated is the only setup step, so fields keep their defaults (0 or null) until a
		/// setter or LINQ to SQL materialization fills them.
		/// </summary>
		public ConsolidationLedgerProposalDetails()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This is a database-generated identity key. It is not included in inserts, and
		/// AutoSync.OnInsert refreshes _ConsolidationJournalAggregationId with the assigned value
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalAggregationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnConsolidationJournalAggregationIdChanging(value);
					this.SendPropertyChanging();
					this._ConsolidationJournalAggregationId = value;
					this.SendPropertyChanged("ConsolidationJournalAggregationId");
					this.OnConsolidationJournalAggregationIdChanged();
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
					this.OnConsolidationPostIdChanging(value);
					this.SendPropertyChanging();
					this._ConsolidationPostId = value;
					this.SendPropertyChanged("ConsolidationPostId");
					this.OnConsolidationPostIdChanged();
				}
			}
		}
		
		/// <summary>
		/// In this class ConsolidationJournalId is an ordinary NOT NULL int column rather than a
		/// key, so a new object keeps 0 until a value is assigned.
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
					this.OnConsolidationJournalIdChanging(value);
					this.SendPropertyChanging();
					this._ConsolidationJournalId = value;
					this.SendPropertyChanged("ConsolidationJournalId");
					this.OnConsolidationJournalIdChanged();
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
					this.OnJournalNumberChanging(value);
					this.SendPropertyChanging();
					this._JournalNumber = value;
					this.SendPropertyChanged("JournalNumber");
					this.OnJournalNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// String setters compare with the string != operator, which checks contents. Assigning a
		/// different string object with the same text raises nothing, while null versus empty
		/// counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationAccount", DbType="nvarchar(255)")]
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
					this.OnConsolidationAccountChanging(value);
					this.SendPropertyChanging();
					this._ConsolidationAccount = value;
					this.SendPropertyChanged("ConsolidationAccount");
					this.OnConsolidationAccountChanged();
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
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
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
					this.OnCurrencyChanging(value);
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
					this.OnCurrencyChanged();
				}
			}
		}
		
		/// <summary>
		/// Name="AmountCurr" maps the Amount property to the AmountCurr column, so queries on
		/// Amount are translated to that column. Decimal(28,2) keeps two decimal places in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", Name="AmountCurr", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores scale, so with 1.5 stored, assigning 1.50 is treated as
				// no change and raises no events.
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Skips the event when no handler is attached. Otherwise every handler is called with the
		/// shared empty-named args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args with the given name, which each setter passes as its own property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
