/*
 * FinDebtorInterestGroup is a LINQ to SQL entity for dbo.FinDebtorInterestGroup, holding a
 * caller-assigned key, a title and two optional decimal amounts. Each setter compares the new
 * value with the stored one, calls the partial changing hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged with the property name and calls the partial changed hook.
 * Listeners therefore see each real change once per assignment.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using ServiceStack.ServiceHost;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FinDebtorInterestGroup")]
    public partial class FinDebtorInterestGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InterestGroupId;
		
		private string _Title;
		
		private System.Nullable<decimal> _AccrualOfInterestYearPercent;
		
		private System.Nullable<decimal> _ReminderChargeAmount;

		/// <summary>
		/// Returns Title as is, so display code gets null rather than an empty string while Title
		/// is unset.
		/// </summary>
		public override string ToString()
		{
			return Title;
		}


		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnInterestGroupIdChanging(int value);
		partial void OnInterestGroupIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnAccrualOfInterestYearPercentChanging(System.Nullable<decimal> value);
		partial void OnAccrualOfInterestYearPercentChanged();
		partial void OnReminderChargeAmountChanging(System.Nullable<decimal> value);
		partial void OnReminderChargeAmountChanged();
		#endregion

		public FinDebtorInterestGroup()
		{
			OnCreated();
		}

        /// <summary>
        /// The database does not generate this primary key. The caller must assign a unique value
        /// before insert; a new instance holds 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InterestGroupId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
					this.OnInterestGroupIdChanging(value);
					this.SendPropertyChanging();
					this._InterestGroupId = value;
					this.SendPropertyChanged("InterestGroupId");
					this.OnInterestGroupIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "nvarchar(100) NOT NULL", CanBeNull = false)]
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
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}

        /// <summary>
        /// Decimal(5,2) keeps two decimal places and at most three integer digits, up to 999.99,
        /// for example 8.05; the setter does not check this. Decimal comparison ignores trailing
        /// zeros, so assigning 8.50 when 8.5 is stored raises no events and keeps 8.5.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccrualOfInterestYearPercent", DbType = "Decimal(5,2)")]
        public System.Nullable<decimal> AccrualOfInterestYearPercent
        {
            get
            {
                return this._AccrualOfInterestYearPercent;
            }
            set
            {
                if ((this._AccrualOfInterestYearPercent != value))
                {
                    this.OnAccrualOfInterestYearPercentChanging(value);
                    this.SendPropertyChanging();
                    this._AccrualOfInterestYearPercent = value;
                    this.SendPropertyChanged("AccrualOfInterestYearPercent");
                    this.OnAccrualOfInterestYearPercentChanged();
                }
            }
        }

        /// <summary>
        /// Nullable, so null means no amount is stored, which is distinct from 0. Moving between
        /// null and 0 counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReminderChargeAmount", DbType = "Decimal(18,2)")]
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
					this.OnReminderChargeAmountChanging(value);
					this.SendPropertyChanging();
					this._ReminderChargeAmount = value;
					this.SendPropertyChanged("ReminderChargeAmount");
					this.OnReminderChargeAmountChanged();
				}
			}
		}


		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Uses the shared empty-named args, so subscribers learn that a change is coming
				// but not which of the four properties it affects.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds new args with the property name each time, so handlers can react to each
				// property separately.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
