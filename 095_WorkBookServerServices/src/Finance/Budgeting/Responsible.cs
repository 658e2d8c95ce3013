/*
 * Responsible maps a two-column table row to an object through LINQ to SQL attributes and reports
 * each effective property change through the standard changing and changed notifications. Each
 * setter follows one sequence: it skips equal values, calls the partial changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name and then calls
 * the partial changed hook.
 */
namespace WorkBook.Server.Services.Finance.Budgeting
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using ServiceStack.ServiceHost;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public  partial class Responsible : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Returns the name as display text. When ResponsibleName is null, the ToString call on it
        /// throws NullReferenceException rather than returning an empty string.
        /// </summary>
        public override string ToString()
        {
            return ResponsibleName.ToString();
        }

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnRespResIdChanging(int value);
        partial void OnRespResIdChanged();
        partial void OnResponsibleNameChanging(string value);
        partial void OnResponsibleNameChanged();
        #endregion

        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging raise. Changing listeners therefore learn that something is about to
        /// change, but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RespResId;

        private string _ResponsibleName;

		public Responsible()
		{
			OnCreated();
		}

        /// <summary>
        /// The caller supplies this primary key and the database does not generate it, so it must
        /// be set to a unique value before the object is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespResId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RespResId
        {
			get
			{
				return this._RespResId;
			}
			set
			{
				if ((this._RespResId != value))
				{
					this.OnRespResIdChanging(value);
					// Raised before the field is overwritten, so a DataContext tracking this
					// object can capture the original values first.
					this.SendPropertyChanging();
					this._RespResId = value;
					this.SendPropertyChanged("RespResId");
					this.OnRespResIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResponsibleName", CanBeNull = false)]
        public string ResponsibleName
        {
			get
			{
				return this._ResponsibleName;
			}
			set
			{
				if ((this._ResponsibleName != value))
				{
					this.OnResponsibleNameChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleName = value;
					this.SendPropertyChanged("ResponsibleName");
					this.OnResponsibleNameChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
