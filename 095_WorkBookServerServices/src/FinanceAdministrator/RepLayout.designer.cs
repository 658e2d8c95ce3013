using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayout")]
	public class RepLayout : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		private int _LayoutId;

		private int _RepId;

		private string _LayoutName;

		private System.Nullable<bool> _IsActive;

		private System.Nullable<bool> _IsDefault;

		private System.Nullable<bool> _IsReadOnly;

		private System.Data.Linq.Binary _ReportStructure;

		private System.Nullable<System.DateTime> _LastEditDate;

		private System.Nullable<int> _Uid;

		private System.Nullable<int> _CompId;

		private System.Nullable<int> _BuildNo;

		public RepLayout()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LayoutName
		{
			get
			{
				return this._LayoutName;
			}
			set
			{
				if ((this._LayoutName != value))
				{
					this.SendPropertyChanging();
					this._LayoutName = value;
					this.SendPropertyChanged("LayoutName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit")]
		public System.Nullable<bool> IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReadOnly", DbType="Bit")]
		public System.Nullable<bool> IsReadOnly
		{
			get
			{
				return this._IsReadOnly;
			}
			set
			{
				if ((this._IsReadOnly != value))
				{
					this.SendPropertyChanging();
					this._IsReadOnly = value;
					this.SendPropertyChanged("IsReadOnly");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportStructure", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ReportStructure
		{
			get
			{
				return this._ReportStructure;
			}
			set
			{
				if ((this._ReportStructure != value))
				{
					this.SendPropertyChanging();
					this._ReportStructure = value;
					this.SendPropertyChanged("ReportStructure");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEditDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastEditDate
		{
			get
			{
				return this._LastEditDate;
			}
			set
			{
				if ((this._LastEditDate != value))
				{
					this.SendPropertyChanging();
					this._LastEditDate = value;
					this.SendPropertyChanged("LastEditDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uid", DbType="Int")]
		public System.Nullable<int> Uid
		{
			get
			{
				return this._Uid;
			}
			set
			{
				if ((this._Uid != value))
				{
					this.SendPropertyChanging();
					this._Uid = value;
					this.SendPropertyChanged("Uid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
