/*
 * Maps rows of dbo.ConsolidationJournal to ConsolidationJournal objects for LINQ to SQL, pairing
 * each of eight columns with a private field through the Storage setting. A setter acts only on a
 * real change. It calls the partial Changing hook with the incoming value, raises
 * PropertyChanging, assigns the field, raises PropertyChanged with the property's name and finally
 * calls the partial Changed hook. Because the mapping reads and writes the fields directly,
 * loading a row from the database raises none of these events or hooks, and only assignments made
 * through the properties do.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConsolidationJournal")]
	public partial class ConsolidationJournal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-named event args object serves all instances, so PropertyChanging never says
		/// which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConsolidationJournalId;
		
		private int _CompId;
		
		private int _ConsolidationCurrencyId;
		
		private System.Nullable<int> _JournalNumber;
		
		private System.Nullable<int> _TransactionResourceId;

		private System.Nullable<System.DateTime> _TransactionDate;
		
		private System.Nullable<int> _FromFinPeriodId;
		
		private System.Nullable<int> _ToFinPeriodId;

		#region Extensibility Method Definitions
    /// <summary>
    /// The Changing hooks receive the proposed value while the field still holds the old one. The
    /// Changed hooks run after PropertyChanged, when the new value is in place.
    /// </summary>
    partial void OnCreated();
    partial void OnConsolidationJournalIdChanging(int value);
    partial void OnConsolidationJournalIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnConsolidationCurrencyIdChanging(int value);
    partial void OnConsolidationCurrencyIdChanged();
    partial void OnJournalNumberChanging(System.Nullable<int> value);
    partial void OnJournalNumberChanged();
    partial void OnTransactionResourceIdChanging(System.Nullable<int> value);
    partial void OnTransactionResourceIdChanged();
    partial void OnTransactionDateChanging(System.Nullable<System.DateTime> value);
    partial void OnTransactionDateChanged();
    partial void OnFromFinPeriodIdChanging(System.Nullable<int> value);
    partial void OnFromFinPeriodIdChanged();
    partial void OnToFinPeriodIdChanging(System.Nullable<int> value);
    partial void OnToFinPeriodIdChanged();
    #endregion

		/// <summary>
		/// Runs the OnCreated hook both for objects built in code and for rows LINQ to SQL
		/// materializes. For materialized rows, it runs before the column fields are filled.
		/// </summary>
		public ConsolidationJournal()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This is an identity primary key. LINQ to SQL does not send it on insert, and
		/// AutoSync.OnInsert writes the database-assigned number into _ConsolidationJournalId
		/// afterwards, so it holds the real key only once the insert has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationCurrencyId", DbType="Int NOT NULL")]
		public int ConsolidationCurrencyId
		{
			get
			{
				return this._ConsolidationCurrencyId;
			}
			set
			{
				if ((this._ConsolidationCurrencyId != value))
				{
					this.OnConsolidationCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._ConsolidationCurrencyId = value;
					this.SendPropertyChanged("ConsolidationCurrencyId");
					this.OnConsolidationCurrencyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// JournalNumber, TransactionResourceId and the two period ids below are nullable columns.
		/// Their setters use lifted comparison, so assigning null over null is ignored while
		/// assigning null over a number counts as a change.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionResourceId", DbType="Int")]
		public System.Nullable<int> TransactionResourceId
		{
			get
			{
				return this._TransactionResourceId;
			}
			set
			{
				if ((this._TransactionResourceId != value))
				{
					this.OnTransactionResourceIdChanging(value);
					this.SendPropertyChanging();
					this._TransactionResourceId = value;
					this.SendPropertyChanged("TransactionResourceId");
					this.OnTransactionResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransactionDate
		{
			get
			{
				return this._TransactionDate;
			}
			set
			{
				// Lifted DateTime? comparison looks only at Ticks and ignores Kind, so replacing a
				// stored value with the same clock time marked with another Kind raises no events.
				if ((this._TransactionDate != value))
				{
					this.OnTransactionDateChanging(value);
					this.SendPropertyChanging();
					this._TransactionDate = value;
					this.SendPropertyChanged("TransactionDate");
					this.OnTransactionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromFinPeriodId", DbType="Int")]
		public System.Nullable<int> FromFinPeriodId
		{
			get
			{
				return this._FromFinPeriodId;
			}
			set
			{
				if ((this._FromFinPeriodId != value))
				{
					this.OnFromFinPeriodIdChanging(value);
					this.SendPropertyChanging();
					this._FromFinPeriodId = value;
					this.SendPropertyChanged("FromFinPeriodId");
					this.OnFromFinPeriodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToFinPeriodId", DbType="Int")]
		public System.Nullable<int> ToFinPeriodId
		{
			get
			{
				return this._ToFinPeriodId;
			}
			set
			{
				if ((this._ToFinPeriodId != value))
				{
					this.OnToFinPeriodIdChanging(value);
					this.SendPropertyChanging();
					this._ToFinPeriodId = value;
					this.SendPropertyChanged("ToFinPeriodId");
					this.OnToFinPeriodIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This method is protected and virtual, so a derived class can change how change notice is
		/// sent. With no handler attached, it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh event args carrying the property name on each call, unlike the shared
		/// empty args used for PropertyChanging.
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
