namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class CapacityAndAvailable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private decimal _Norm;
		
		private decimal _Ideal;

		private decimal _Available;

		private decimal _TotalBooking;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnResIdChanging(int value);
		partial void OnResIdChanged();
		partial void OnNormChanging(decimal value);
		partial void OnNormChanged();
		partial void OnIdealChanging(decimal value);
		partial void OnIdealChanged();
		partial void OnAvailableChanging(decimal value);
		partial void OnAvailableChanged();
		partial void OnTotalBookingChanging(decimal value);
		partial void OnTotalBookingChanged();
		#endregion
		
		public CapacityAndAvailable()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", IsPrimaryKey=true)]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Norm")]
		public decimal Norm
		{
			get
			{
				return this._Norm;
			}
			set
			{
				if ((this._Norm != value))
				{
					this.OnNormChanging(value);
					this.SendPropertyChanging();
					this._Norm = value;
					this.SendPropertyChanged("Norm");
					this.OnNormChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ideal")]
		public decimal Ideal
		{
			get
			{
				return this._Ideal;
			}
			set
			{
				if ((this._Ideal != value))
				{
					this.OnIdealChanging(value);
					this.SendPropertyChanging();
					this._Ideal = value;
					this.SendPropertyChanged("Ideal");
					this.OnIdealChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Available")]
		public decimal Available
		{
			get
			{
				return this._Available;
			}
			set
			{
				if ((this._Available != value))
				{
					this.OnAvailableChanging(value);
					this.SendPropertyChanging();
					this._Available = value;
					this.SendPropertyChanged("Available");
					this.OnAvailableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalBooking")]
		public decimal TotalBooking
		{
			get
			{
				return this._TotalBooking;
			}
			set
			{
				if ((this._TotalBooking != value))
				{
					this.OnTotalBookingChanging(value);
					this.SendPropertyChanging();
					this._TotalBooking = value;
					this.SendPropertyChanged("TotalBooking");
					this.OnTotalBookingChanged();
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
#pragma warning restore 1591
