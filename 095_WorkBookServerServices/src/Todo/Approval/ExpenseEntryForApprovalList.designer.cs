#pragma warning disable 1591

namespace WorkBook.Server.Services.Todo.Approval {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpenseEntry")]
	public partial class ExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private string _ReceiptFile;
		
		private string _VoucherNumber;
		
		private System.Nullable<int> _VoucherCompanyId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIDChanging(int value);
    partial void OnRecIDChanged();
    partial void OnReceiptFileChanging(string value);
    partial void OnReceiptFileChanged();
    partial void OnVoucherNumberChanging(string value);
    partial void OnVoucherNumberChanged();
    partial void OnVoucherCompanyIdChanging(System.Nullable<int> value);
    partial void OnVoucherCompanyIdChanged();
    #endregion
		
		public ExpenseEntry()
		{
			this.OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.OnRecIDChanging(value);
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
					this.OnRecIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptFile", DbType="nvarchar(250)")]
		public string ReceiptFile
		{
			get
			{
				return this._ReceiptFile;
			}
			set
			{
				if ((this._ReceiptFile != value))
				{
					this.OnReceiptFileChanging(value);
					this.SendPropertyChanging();
					this._ReceiptFile = value;
					this.SendPropertyChanged("ReceiptFile");
					this.OnReceiptFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(50)")]
		public string VoucherNumber
		{
			get
			{
				return this._VoucherNumber;
			}
			set
			{
				if ((this._VoucherNumber != value))
				{
					this.OnVoucherNumberChanging(value);
					this.SendPropertyChanging();
					this._VoucherNumber = value;
					this.SendPropertyChanged("VoucherNumber");
					this.OnVoucherNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherCompanyId", DbType="Int")]
		public System.Nullable<int> VoucherCompanyId
		{
			get
			{
				return this._VoucherCompanyId;
			}
			set
			{
				if ((this._VoucherCompanyId != value))
				{
					this.OnVoucherCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._VoucherCompanyId = value;
					this.SendPropertyChanged("VoucherCompanyId");
					this.OnVoucherCompanyIdChanged();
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
