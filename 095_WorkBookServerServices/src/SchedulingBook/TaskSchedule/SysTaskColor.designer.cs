#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTaskColor")]
	public class SysTaskColor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private short _ColorId;
		
		private string _ColorName;
		
		private System.Nullable<int> _BarColourAlpha;
		
		private System.Nullable<int> _BarColourRed;
		
		private System.Nullable<int> _BarColourGreen;
		
		private System.Nullable<int> _BarColourBlue;
		
		private System.Nullable<int> _SortIndex;
		
		private System.Nullable<int> _ColorNo;
		
		private System.Nullable<short> _R;
		
		private System.Nullable<short> _G;
		
		private System.Nullable<short> _B;
		
		private string _HTMLColor;
		
		private System.Data.Linq.Binary _ColorNoHex;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorId", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short ColorId
		{
			get
			{
				return this._ColorId;
			}
			set
			{
				if ((this._ColorId != value))
				{
					this.SendPropertyChanging();
					this._ColorId = value;
					this.SendPropertyChanged("ColorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourAlpha", DbType="Int")]
		public System.Nullable<int> BarColourAlpha
		{
			get
			{
				return this._BarColourAlpha;
			}
			set
			{
				if ((this._BarColourAlpha != value))
				{
					this.SendPropertyChanging();
					this._BarColourAlpha = value;
					this.SendPropertyChanged("BarColourAlpha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourRed", DbType="Int")]
		public System.Nullable<int> BarColourRed
		{
			get
			{
				return this._BarColourRed;
			}
			set
			{
				if ((this._BarColourRed != value))
				{
					this.SendPropertyChanging();
					this._BarColourRed = value;
					this.SendPropertyChanged("BarColourRed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourGreen", DbType="Int")]
		public System.Nullable<int> BarColourGreen
		{
			get
			{
				return this._BarColourGreen;
			}
			set
			{
				if ((this._BarColourGreen != value))
				{
					this.SendPropertyChanging();
					this._BarColourGreen = value;
					this.SendPropertyChanged("BarColourGreen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourBlue", DbType="Int")]
		public System.Nullable<int> BarColourBlue
		{
			get
			{
				return this._BarColourBlue;
			}
			set
			{
				if ((this._BarColourBlue != value))
				{
					this.SendPropertyChanging();
					this._BarColourBlue = value;
					this.SendPropertyChanged("BarColourBlue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorNo", DbType="Int")]
		public System.Nullable<int> ColorNo
		{
			get
			{
				return this._ColorNo;
			}
			set
			{
				if ((this._ColorNo != value))
				{
					this.SendPropertyChanging();
					this._ColorNo = value;
					this.SendPropertyChanged("ColorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="SmallInt")]
		public System.Nullable<short> R
		{
			get
			{
				return this._R;
			}
			set
			{
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G", DbType="SmallInt")]
		public System.Nullable<short> G
		{
			get
			{
				return this._G;
			}
			set
			{
				if ((this._G != value))
				{
					this.SendPropertyChanging();
					this._G = value;
					this.SendPropertyChanged("G");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="SmallInt")]
		public System.Nullable<short> B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTMLColor", DbType="nvarchar(20)")]
		public string HTMLColor
		{
			get
			{
				return this._HTMLColor;
			}
			set
			{
				if ((this._HTMLColor != value))
				{
					this.SendPropertyChanging();
					this._HTMLColor = value;
					this.SendPropertyChanged("HTMLColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorNoHex", DbType="Binary(4)", CanBeNull=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary ColorNoHex
		{
			get
			{
				return this._ColorNoHex;
			}
			set
			{
				if ((this._ColorNoHex != value))
				{
					this.SendPropertyChanging();
					this._ColorNoHex = value;
					this.SendPropertyChanged("ColorNoHex");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public override string ToString()
		{
			return this.ColorName;
		}
	}
}
#pragma warning restore 1591
