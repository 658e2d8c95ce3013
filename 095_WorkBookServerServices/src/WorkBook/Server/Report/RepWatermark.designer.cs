namespace WorkBook.Server.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepWatermark")]
	public class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _SizeMode;
		
		private int _HorizontalAlignment;
		
		private int _VerticalAlignment;
		
		private bool _Tiling;
		
		private int _Transparency;
		
		private string _PageRange;
		
		private bool _InFront;
		
		private System.Data.Linq.Binary _ImageData;
		
		private System.Nullable<int> _CompId;
		
		private string _WatermarkName;

		public RepWatermark()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeMode", DbType="Int NOT NULL")]
		public int SizeMode
		{
			get
			{
				return this._SizeMode;
			}
			set
			{
				if ((this._SizeMode != value))
				{
					this.SendPropertyChanging();
					this._SizeMode = value;
					this.SendPropertyChanged("SizeMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HorizontalAlignment", DbType="Int NOT NULL")]
		public int HorizontalAlignment
		{
			get
			{
				return this._HorizontalAlignment;
			}
			set
			{
				if ((this._HorizontalAlignment != value))
				{
					this.SendPropertyChanging();
					this._HorizontalAlignment = value;
					this.SendPropertyChanged("HorizontalAlignment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalAlignment", DbType="Int NOT NULL")]
		public int VerticalAlignment
		{
			get
			{
				return this._VerticalAlignment;
			}
			set
			{
				if ((this._VerticalAlignment != value))
				{
					this.SendPropertyChanging();
					this._VerticalAlignment = value;
					this.SendPropertyChanged("VerticalAlignment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiling", DbType="Bit NOT NULL")]
		public bool Tiling
		{
			get
			{
				return this._Tiling;
			}
			set
			{
				if ((this._Tiling != value))
				{
					this.SendPropertyChanging();
					this._Tiling = value;
					this.SendPropertyChanged("Tiling");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transparency", DbType="Int NOT NULL")]
		public int Transparency
		{
			get
			{
				return this._Transparency;
			}
			set
			{
				if ((this._Transparency != value))
				{
					this.SendPropertyChanging();
					this._Transparency = value;
					this.SendPropertyChanged("Transparency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageRange", DbType="nvarchar(50)")]
		public string PageRange
		{
			get
			{
				return this._PageRange;
			}
			set
			{
				if ((this._PageRange != value))
				{
					this.SendPropertyChanging();
					this._PageRange = value;
					this.SendPropertyChanged("PageRange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFront", DbType="Bit NOT NULL")]
		public bool InFront
		{
			get
			{
				return this._InFront;
			}
			set
			{
				if ((this._InFront != value))
				{
					this.SendPropertyChanging();
					this._InFront = value;
					this.SendPropertyChanged("InFront");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageData", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImageData
		{
			get
			{
				return this._ImageData;
			}
			set
			{
				if ((this._ImageData != value))
				{
					this.SendPropertyChanging();
					this._ImageData = value;
					this.SendPropertyChanged("ImageData");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkName", DbType="NVarChar(50)")]
		public string WatermarkName
		{
			get
			{
				return this._WatermarkName;
			}
			set
			{
				if ((this._WatermarkName != value))
				{
					this.SendPropertyChanging();
					this._WatermarkName = value;
					this.SendPropertyChanged("WatermarkName");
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
