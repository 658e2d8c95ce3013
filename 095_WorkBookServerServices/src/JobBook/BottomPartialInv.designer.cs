namespace WorkBook.Server.Services.JobBook
{
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class BottomPartialInv : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JonInvId;
		
		private System.Nullable<decimal> _SumAmtSelected;
		
		private System.Nullable<decimal> _SumAmtHrs;
		
		private System.Nullable<decimal> _SumAmtMat;
		
		private System.Nullable<decimal> _SumAmtExtExp;
		
		#region Constructor

		public BottomPartialInv()
		{
			OnCreated();
		}

		#endregion
		

		#region Getter/Setters
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JonInvId", IsPrimaryKey=true)]
		public int JonInvId
		{
			get
			{
				return this._JonInvId;
			}
			set
			{
				if ((this._JonInvId != value))
				{
					this.OnJonInvIdChanging(value);
					this.SendPropertyChanging();
					this._JonInvId = value;
					this.SendPropertyChanged("JonInvId");
					this.OnJonInvIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SumAmtSelected", Storage="_SumAmtSelected")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._SumAmtSelected;
			}
			set
			{
				if ((this._SumAmtSelected != value))
				{
					this.OnTotalChanging(value);
					this.SendPropertyChanging();
					this._SumAmtSelected = value;
					this.SendPropertyChanged("Total");
					this.OnTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtHrs")]
		public System.Nullable<decimal> SumAmtHrs
		{
			get
			{
				return this._SumAmtHrs;
			}
			set
			{
				if ((this._SumAmtHrs != value))
				{
					this.OnSumAmtHrsChanging(value);
					this.SendPropertyChanging();
					this._SumAmtHrs = value;
					this.SendPropertyChanged("SumAmtHrs");
					this.OnSumAmtHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtMat")]
		public System.Nullable<decimal> SumAmtMat
		{
			get
			{
				return this._SumAmtMat;
			}
			set
			{
				if ((this._SumAmtMat != value))
				{
					this.OnSumAmtMatChanging(value);
					this.SendPropertyChanging();
					this._SumAmtMat = value;
					this.SendPropertyChanged("SumAmtMat");
					this.OnSumAmtMatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtExtExp")]
		public System.Nullable<decimal> SumAmtExtExp
		{
			get
			{
				return this._SumAmtExtExp;
			}
			set
			{
				if ((this._SumAmtExtExp != value))
				{
					this.OnSumAmtExtExpChanging(value);
					this.SendPropertyChanging();
					this._SumAmtExtExp = value;
					this.SendPropertyChanged("SumAmtExtExp");
					this.OnSumAmtExtExpChanged();
				}
			}
		}
		#endregion

		#region Change-Notification Region

		#region INotifyPropertyChanging Members

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Send Property changing/changed

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#endregion

		#region Partial methods

		#region OnCreated

		partial void OnCreated();

		#endregion

		#region On Property Changing/Changed

		#region 1. OnJonInvIdChanging/Changed

		partial void OnJonInvIdChanging(int value);
		
		partial void OnJonInvIdChanged();
		#endregion

		#region 2. TotalChanging/Changed
		partial void OnTotalChanging(System.Nullable<decimal> value);
		
		partial void OnTotalChanged();
		#endregion
		
		#region 3. OnSumAmtHrsChanging/Changed
		
		partial void OnSumAmtHrsChanging(System.Nullable<decimal> value);
		
		partial void OnSumAmtHrsChanged();
		#endregion

		#region 4. OnSumAmtMatChanging/Changed
		
		partial void OnSumAmtMatChanging(System.Nullable<decimal> value);
		
		partial void OnSumAmtMatChanged();
		#endregion

		#region 5. OnSumAmtExtExpChanging/Changed
		
		partial void OnSumAmtExtExpChanging(System.Nullable<decimal> value);
		
		partial void OnSumAmtExtExpChanged();
		#endregion

		#endregion

		#endregion
	}
}
#pragma warning restore 1591
