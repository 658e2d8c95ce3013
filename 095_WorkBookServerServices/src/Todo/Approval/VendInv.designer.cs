namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
	public partial class VendInv : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private string _VouchNo;
		
		private string _InvNo;
		
		private string _VoucherFileName;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnVouchNoChanging(string value);
    partial void OnVouchNoChanged();
    partial void OnInvNoChanging(string value);
    partial void OnInvNoChanged();
    partial void OnVoucherFileNameChanging(string value);
    partial void OnVoucherFileNameChanged();
    #endregion

		public VendInv()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="NVarChar(50)")]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this.OnInvNoChanging(value);
					this.SendPropertyChanging();
					this._InvNo = value;
					this.SendPropertyChanged("InvNo");
					this.OnInvNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="NVarChar(255)")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.OnVoucherFileNameChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
					this.OnVoucherFileNameChanged();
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
