namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class CompVoucher : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private System.Nullable<int> _VoucherFileArchivePathStorageProviderId;
		
		private string _VoucherFileArchivePath;
		
		private string _ExpenseEntryReceiptFilePath;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCompIDChanging(int value);
    partial void OnCompIDChanged();
    partial void OnVoucherFileArchivePathStorageProviderIdChanging(System.Nullable<int> value);
    partial void OnVoucherFileArchivePathStorageProviderIdChanged();
    partial void OnVoucherFileArchivePathChanging(string value);
    partial void OnVoucherFileArchivePathChanged();
    partial void OnExpenseEntryReceiptFilePathChanging(string value);
    partial void OnExpenseEntryReceiptFilePathChanged();
    #endregion

		public CompVoucher()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
		public System.Nullable<int> VoucherFileArchivePathStorageProviderId
		{
			get
			{
				return this._VoucherFileArchivePathStorageProviderId;
			}
			set
			{
				if ((this._VoucherFileArchivePathStorageProviderId != value))
				{
					this.OnVoucherFileArchivePathStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileArchivePathStorageProviderId = value;
					this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
					this.OnVoucherFileArchivePathStorageProviderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePath", DbType="NVarChar(255)")]
		public string VoucherFileArchivePath
		{
			get
			{
				return this._VoucherFileArchivePath;
			}
			set
			{
				if ((this._VoucherFileArchivePath != value))
				{
					this.OnVoucherFileArchivePathChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileArchivePath = value;
					this.SendPropertyChanged("VoucherFileArchivePath");
					this.OnVoucherFileArchivePathChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryReceiptFilePath", DbType="nvarchar(MAX)")]
		public string ExpenseEntryReceiptFilePath
		{
			get
			{
				return this._ExpenseEntryReceiptFilePath;
			}
			set
			{
				if ((this._ExpenseEntryReceiptFilePath != value))
				{
					this.OnExpenseEntryReceiptFilePathChanging(value);
					this.SendPropertyChanging();
					this._ExpenseEntryReceiptFilePath = value;
					this.SendPropertyChanged("ExpenseEntryReceiptFilePath");
					this.OnExpenseEntryReceiptFilePathChanged();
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
