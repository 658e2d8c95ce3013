/*
 * DebtorReminderData maps rows of dbo.DebtorReminder through LINQ to SQL and reports each actual
 * change through INotifyPropertyChanging and INotifyPropertyChanged. Its setters share one order:
 * an equality guard, the partial changing hook, PropertyChanging with the shared empty-name args,
 * the field write, PropertyChanged with the property name, then the partial changed hook.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using ServiceStack.ServiceHost;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DebtorReminder")]
    public partial class DebtorReminderData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DebtorReminderId;
		private string _Title;
		private int _Stat;
        private bool _IsReadOnly;

        /// <summary>
        /// No Name is given, so the column name comes from the property, IsGridReadOnly, while the
        /// value is kept in _IsReadOnly. The raised event uses the property name, but the hooks use
        /// the IsReadOnly names.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsReadOnly")]
        public bool IsGridReadOnly
        {
            get { return this._IsReadOnly; }
            set
            {
                if ((this._IsReadOnly != value))
                {
                    this.OnIsReadOnlyChanging(value);
                    this.SendPropertyChanging();
                    this._IsReadOnly = value;
                    this.SendPropertyChanged("IsGridReadOnly");
                    this.OnIsReadOnlyChanged();
                }
            }
        }


		/// <summary>
		/// Unlike the other entities here, returns an empty string when Title is unset, instead of
		/// null or an exception.
		/// </summary>
		public override string ToString()
		{
            return Title ?? string.Empty;
		}


		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDebtorReminderIdChanging(int value);
		partial void OnDebtorReminderIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnStatChanging(int value);
		partial void OnStatChanged();
		partial void OnIsReadOnlyChanging(bool value);
		partial void OnIsReadOnlyChanged();
		#endregion

		public DebtorReminderData()
		{
			OnCreated();
		}

        /// <summary>
        /// The database fills in this identity key on insert and it is synced back afterwards. A
        /// value set beforehand is not sent with the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorReminderId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int DebtorReminderId
        {
			get
			{
				return this._DebtorReminderId;
			}
			set
			{
				if ((this._DebtorReminderId != value))
				{
					this.OnDebtorReminderIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorReminderId = value;
					this.SendPropertyChanged("DebtorReminderId");
					this.OnDebtorReminderIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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
        /// A plain integer status. The setter places no range on it, so any int is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stat", DbType = "Int NOT NULL")]
        public int Stat
        {
			get
			{
				return this._Stat;
			}
			set
			{
				if ((this._Stat != value))
				{
					this.OnStatChanging(value);
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
					this.OnStatChanged();
				}
			}
		}


		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every PropertyChanging raise uses the same empty-named args, so handlers cannot
				// tell which of the four properties is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
