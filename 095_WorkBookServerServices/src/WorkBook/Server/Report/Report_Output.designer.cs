namespace WorkBook.Server.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Report_Output")]
	public class Report_Output : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReportOutputId;
		
		private System.Nullable<int> _ParentId;
		
		private string _Tag;
		
		private System.Nullable<int> _UID;
		
		private System.Nullable<int> _RepId;
		
		private System.Xml.Linq.XElement _Output;
		
		private System.Xml.Linq.XElement _RepParm;
		
		private System.Nullable<int> _LCID;
		
		private System.Nullable<int> _LayoutId;
		
		private System.Nullable<int> _WatermarkId;
		
		private System.Nullable<System.DateTime> _CreateDate;

		public Report_Output()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportOutputId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ReportOutputId
		{
			get
			{
				return this._ReportOutputId;
			}
			set
			{
				if ((this._ReportOutputId != value))
				{
					this.SendPropertyChanging();
					this._ReportOutputId = value;
					this.SendPropertyChanged("ReportOutputId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tag", DbType="NVarChar(50)")]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				if ((this._Tag != value))
				{
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged("Tag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="Int")]
		public System.Nullable<int> UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int")]
		public System.Nullable<int> RepId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Output", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Output
		{
			get
			{
				return this._Output;
			}
			set
			{
				if ((this._Output != value))
				{
					this.SendPropertyChanging();
					this._Output = value;
					this.SendPropertyChanged("Output");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepParm", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement RepParm
		{
			get
			{
				return this._RepParm;
			}
			set
			{
				if ((this._RepParm != value))
				{
					this.SendPropertyChanging();
					this._RepParm = value;
					this.SendPropertyChanged("RepParm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int")]
		public System.Nullable<int> LayoutId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkId", DbType="Int")]
		public System.Nullable<int> WatermarkId
		{
			get
			{
				return this._WatermarkId;
			}
			set
			{
				if ((this._WatermarkId != value))
				{
					this.SendPropertyChanging();
					this._WatermarkId = value;
					this.SendPropertyChanged("WatermarkId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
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
