/*
 * Maps dbo.FinDebtorInterestGroup rows for LINQ to SQL: a group id as key, a required title, and
 * an optional yearly interest percentage and reminder charge amount. Setters raise
 * PropertyChanging and PropertyChanged around a write only when the value differs, and ToString
 * shows the title.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinDebtorInterestGroup")]
	public class FinDebtorInterestGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InterestGroupId;
		
		private string _Title;
		
		private System.Nullable<decimal> _AccrualOfInterestYearPercent;
		
		private System.Nullable<decimal> _ReminderChargeAmount;

        public override string ToString()
        {
            return this.Title;
        }

		public FinDebtorInterestGroup()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestGroupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InterestGroupId
		{
			get
			{
				return this._InterestGroupId;
			}
			set
			{
				if ((this._InterestGroupId != value))
				{
					this.SendPropertyChanging();
					this._InterestGroupId = value;
					this.SendPropertyChanged("InterestGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) holds at most three digits before the point and two after, so values run up
		/// to 999.99 in either sign; null means the column holds no rate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualOfInterestYearPercent", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> AccrualOfInterestYearPercent
		{
			get
			{
				return this._AccrualOfInterestYearPercent;
			}
			set
			{
				// Lifted != on nullable decimals treats two nulls as equal and null as different
				// from 0, so going from null to 0 raises both events, while null to null raises
				// none.
				if ((this._AccrualOfInterestYearPercent != value))
				{
					this.SendPropertyChanging();
					this._AccrualOfInterestYearPercent = value;
					this.SendPropertyChanged("AccrualOfInterestYearPercent");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so an amount like 12.5 is stored as 12.50; the
		/// column also accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderChargeAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReminderChargeAmount
		{
			get
			{
				return this._ReminderChargeAmount;
			}
			set
			{
				if ((this._ReminderChargeAmount != value))
				{
					this.SendPropertyChanging();
					this._ReminderChargeAmount = value;
					this.SendPropertyChanged("ReminderChargeAmount");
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
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because it carries the property
		/// name, unlike the shared changing args.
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
