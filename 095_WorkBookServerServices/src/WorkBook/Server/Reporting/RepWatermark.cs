/*
 * Maps rows of dbo.RepWatermark to objects for LINQ to SQL. Each row holds an image together with
 * how it is sized, aligned, tiled, layered and made transparent, the page range it applies to, an
 * optional CompId and a name. RecId is database-generated. Each setter ignores equal values, then
 * calls a partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged
 * with the property name and calls a partial Changed hook. The numeric settings are stored as raw
 * ints, and this class gives them no meaning or range.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Reporting
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepWatermark")]
	public partial class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static argument object is reused for every PropertyChanging raise, and handlers
		/// cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _SizeMode;
		
		private int _HorizontalAlignment;
		
		private int _VerticalAlignment;
		
		private bool _Tiling;
		
		private int _Transparency;
		
		private string _PageRange;
		
		private bool _InFront;
		
		/// <summary>
		/// Holds the image bytes as a System.Data.Linq.Binary. It stays null on a new object until
		/// it is set, even though the column is NOT NULL.
		/// </summary>
		private System.Data.Linq.Binary _ImageData;
		
		private System.Nullable<int> _CompId;
		
		private string _WatermarkName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnSizeModeChanging(int value);
    partial void OnSizeModeChanged();
    partial void OnHorizontalAlignmentChanging(int value);
    partial void OnHorizontalAlignmentChanged();
    partial void OnVerticalAlignmentChanging(int value);
    partial void OnVerticalAlignmentChanged();
    partial void OnTilingChanging(bool value);
    partial void OnTilingChanged();
    partial void OnTransparencyChanging(int value);
    partial void OnTransparencyChanged();
    partial void OnPageRangeChanging(string value);
    partial void OnPageRangeChanged();
    partial void OnInFrontChanging(bool value);
    partial void OnInFrontChanged();
    partial void OnImageDataChanging(System.Data.Linq.Binary value);
    partial void OnImageDataChanged();
    partial void OnCompIdChanging(System.Nullable<int> value);
    partial void OnCompIdChanged();
    partial void OnWatermarkNameChanging(string value);
    partial void OnWatermarkNameChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public RepWatermark()
		{
			OnCreated();
		}

		/// <summary>
		/// RecId is assigned by the database on insert and read back afterwards because of
		/// AutoSync.OnInsert. Before SubmitChanges it is 0.
		/// </summary>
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// SizeMode and the two alignment properties accept any int. No enumeration or range is
		/// applied here, so out-of-range codes pass straight to the database.
		/// </summary>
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
					this.OnSizeModeChanging(value);
					this.SendPropertyChanging();
					this._SizeMode = value;
					this.SendPropertyChanged("SizeMode");
					this.OnSizeModeChanged();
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
					this.OnHorizontalAlignmentChanging(value);
					this.SendPropertyChanging();
					this._HorizontalAlignment = value;
					this.SendPropertyChanged("HorizontalAlignment");
					this.OnHorizontalAlignmentChanged();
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
					this.OnVerticalAlignmentChanging(value);
					this.SendPropertyChanging();
					this._VerticalAlignment = value;
					this.SendPropertyChanged("VerticalAlignment");
					this.OnVerticalAlignmentChanged();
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
					this.OnTilingChanging(value);
					this.SendPropertyChanging();
					this._Tiling = value;
					this.SendPropertyChanged("Tiling");
					this.OnTilingChanged();
				}
			}
		}
		
		/// <summary>
		/// Transparency is stored as given, with no clamping. A value such as -5 or 1000 is
		/// accepted unchanged.
		/// </summary>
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
					this.OnTransparencyChanging(value);
					this.SendPropertyChanging();
					this._Transparency = value;
					this.SendPropertyChanged("Transparency");
					this.OnTransparencyChanged();
				}
			}
		}
		
		/// <summary>
		/// PageRange is kept as text of up to 50 VarChar characters. Nothing in this class parses
		/// or checks its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageRange", DbType="VarChar(50)")]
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
					this.OnPageRangeChanging(value);
					this.SendPropertyChanging();
					this._PageRange = value;
					this.SendPropertyChanged("PageRange");
					this.OnPageRangeChanged();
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
					this.OnInFrontChanging(value);
					this.SendPropertyChanging();
					this._InFront = value;
					this.SendPropertyChanged("InFront");
					this.OnInFrontChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps ImageData out of the optimistic concurrency check LINQ to SQL
		/// runs on update. If another user changes only the image, that change is not reported as a
		/// conflict. The other columns use the default check, so a change in any of them is
		/// reported.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageData", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImageData
		{
			get
			{
				return this._ImageData;
			}
			set
			{
				// The change test uses Binary's != operator. If it treats two different instances
				// as unequal, assigning a new Binary raises both events and marks the row changed.
				if ((this._ImageData != value))
				{
					this.OnImageDataChanging(value);
					this.SendPropertyChanging();
					this._ImageData = value;
					this.SendPropertyChanged("ImageData");
					this.OnImageDataChanged();
				}
			}
		}
		
		/// <summary>
		/// CompId is nullable, so a watermark need not carry one. Going from null to a value, or
		/// back, counts as a change, while null over null does not.
		/// </summary>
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The lowercase nvarchar(50) declares no NOT NULL, so WatermarkName may be null and holds
		/// Unicode text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkName", DbType="nvarchar(50)")]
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
					this.OnWatermarkNameChanging(value);
					this.SendPropertyChanging();
					this._WatermarkName = value;
					this.SendPropertyChanged("WatermarkName");
					this.OnWatermarkNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Protected and virtual, so a subclass can change how notifications go out. Without
		/// subscribers, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh arguments holding the property name for each raise, so listeners can
		/// update just that member.
		/// </summary>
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
