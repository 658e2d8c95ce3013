using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.XmlValues")]
	public class XmlValue : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		private int _ID;

		private System.Nullable<int> _XML_ID;

		private System.Nullable<int> _CompId;

		private string _LineID;

		private System.Nullable<int> _LineNo;

		private string _VarType;

		private string _VarValue;

		private System.Nullable<int> _InvoiceId;

		public XmlValue()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XML_ID", DbType="Int")]
		public System.Nullable<int> XML_ID
		{
			get
			{
				return this._XML_ID;
			}
			set
			{
				if ((this._XML_ID != value))
				{
					this.SendPropertyChanging();
					this._XML_ID = value;
					this.SendPropertyChanged("XML_ID");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineID", DbType="nvarchar(50)")]
		public string LineID
		{
			get
			{
				return this._LineID;
			}
			set
			{
				if ((this._LineID != value))
				{
					this.SendPropertyChanging();
					this._LineID = value;
					this.SendPropertyChanged("LineID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[LineNo]", Storage="_LineNo", DbType="Int")]
		public System.Nullable<int> LineNo
		{
			get
			{
				return this._LineNo;
			}
			set
			{
				if ((this._LineNo != value))
				{
					this.SendPropertyChanging();
					this._LineNo = value;
					this.SendPropertyChanged("LineNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarType", DbType="nvarchar(50)")]
		public string VarType
		{
			get
			{
				return this._VarType;
			}
			set
			{
				if ((this._VarType != value))
				{
					this.SendPropertyChanging();
					this._VarType = value;
					this.SendPropertyChanged("VarType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarValue", DbType="NVarChar(2000)")]
		public string VarValue
		{
			get
			{
				return this._VarValue;
			}
			set
			{
				if ((this._VarValue != value))
				{
					this.SendPropertyChanging();
					this._VarValue = value;
					this.SendPropertyChanged("VarValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int")]
		public System.Nullable<int> InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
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
