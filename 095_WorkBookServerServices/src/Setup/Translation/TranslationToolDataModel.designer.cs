#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Translation
{

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(LanguageLayerBasic.LanguageLayerBasicMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerBasic")]
	public class LanguageLayerBasic : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(global::System.String.Empty);
		
		private int _RecId;
		
		private int _LangLayerId;
		
		private int _LCID;
		
		private string _LangText;
		
		private global::System.Nullable<int> _ChangeStatus;
		
		private string _UserComment;
		
		private global::System.Nullable<int> _UpdateResId;
		
		private global::System.Nullable<global::System.DateTime> _UpdateDate;
		
		private global::System.Nullable<int> _BuildNo;
		
		private string _LangTextOld;
		
		private global::System.Data.Linq.EntityRef<LanguageLayer> _LanguageLayer;
		
		private global::System.Data.Linq.EntityRef<LanguageLayerCustom> _LanguageLayerCustom;

		public LanguageLayerBasic()
		{
			this._LanguageLayer = default(global::System.Data.Linq.EntityRef<LanguageLayer>);
			this._LanguageLayerCustom = default(global::System.Data.Linq.EntityRef<LanguageLayerCustom>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(1000)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public global::System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				if ((this._ChangeStatus != value))
				{
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(MAX)")]
		public string UserComment
		{
			get
			{
				return this._UserComment;
			}
			set
			{
				if ((this._UserComment != value))
				{
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public global::System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public global::System.Nullable<global::System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public global::System.Nullable<int> BuildNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangTextOld", DbType="NVarChar(MAX)")]
		public string LangTextOld
		{
			get
			{
				return this._LangTextOld;
			}
			set
			{
				if ((this._LangTextOld != value))
				{
					this.SendPropertyChanging();
					this._LangTextOld = value;
					this.SendPropertyChanged("LangTextOld");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayerBasic_LanguageLayer", Storage="_LanguageLayer", ThisKey="LangLayerId", OtherKey="LangLayerId", IsUnique=true, IsForeignKey=false)]
		public LanguageLayer LanguageLayer
		{
			get
			{
				return this._LanguageLayer.Entity;
			}
			set
			{
				LanguageLayer previousValue = this._LanguageLayer.Entity;
				if (((previousValue != value) 
							|| (this._LanguageLayer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguageLayer.Entity = null;
						previousValue.LanguageLayerBasic = null;
					}
					this._LanguageLayer.Entity = value;
					if ((value != null))
					{
						value.LanguageLayerBasic = this;
					}
					this.SendPropertyChanged("LanguageLayer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayerBasic_LanguageLayerCustom", Storage="_LanguageLayerCustom", ThisKey="LangLayerId", OtherKey="LangLayerId", IsUnique=true, IsForeignKey=false)]
		public LanguageLayerCustom LanguageLayerCustom
		{
			get
			{
				return this._LanguageLayerCustom.Entity;
			}
			set
			{
				LanguageLayerCustom previousValue = this._LanguageLayerCustom.Entity;
				if (((previousValue != value) 
							|| (this._LanguageLayerCustom.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguageLayerCustom.Entity = null;
						previousValue.LanguageLayerBasic = null;
					}
					this._LanguageLayerCustom.Entity = value;
					if ((value != null))
					{
						value.LanguageLayerBasic = this;
					}
					this.SendPropertyChanged("LanguageLayerCustom");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		internal sealed class LanguageLayerBasicMetadata
		{
			public LanguageLayerBasicMetadata()
			{
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public LanguageLayer LanguageLayer
			{
				get;
				set;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public LanguageLayerCustom LanguageLayerCustom
			{
				get;
				set;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerCustom")]
	public class LanguageLayerCustom : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(global::System.String.Empty);
		
		private int _RecId;
		
		private int _LangLayerId;
		
		private int _LCID;
		
		private string _LangText;
		
		private global::System.Nullable<int> _ChangeStatus;
		
		private string _UserComment;
		
		private global::System.Nullable<int> _UpdateResId;
		
		private global::System.Nullable<global::System.DateTime> _UpdateDate;
		
		private global::System.Data.Linq.EntityRef<LanguageLayerBasic> _LanguageLayerBasic;

		public LanguageLayerCustom()
		{
			this._LanguageLayerBasic = default(global::System.Data.Linq.EntityRef<LanguageLayerBasic>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					if (this._LanguageLayerBasic.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(500)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public global::System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				if ((this._ChangeStatus != value))
				{
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(500)")]
		public string UserComment
		{
			get
			{
				return this._UserComment;
			}
			set
			{
				if ((this._UserComment != value))
				{
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public global::System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public global::System.Nullable<global::System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayerBasic_LanguageLayerCustom", Storage="_LanguageLayerBasic", ThisKey="LangLayerId", OtherKey="LangLayerId", IsForeignKey=true)]
		public LanguageLayerBasic LanguageLayerBasic
		{
			get
			{
				return this._LanguageLayerBasic.Entity;
			}
			set
			{
				LanguageLayerBasic previousValue = this._LanguageLayerBasic.Entity;
				if (((previousValue != value) 
							|| (this._LanguageLayerBasic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguageLayerBasic.Entity = null;
						previousValue.LanguageLayerCustom = null;
					}
					this._LanguageLayerBasic.Entity = value;
					if ((value != null))
					{
						value.LanguageLayerCustom = this;
						this._LangLayerId = value.LangLayerId;
					}
					else
					{
						this._LangLayerId = default(int);
					}
					this.SendPropertyChanged("LanguageLayerBasic");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Lang.LangMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public class Lang : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(global::System.String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private global::System.Data.Linq.EntityRef<LanguageActivated> _LanguageActivated;

		public Lang()
		{
			this._LanguageActivated = default(global::System.Data.Linq.EntityRef<LanguageActivated>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string LangName
		{
			get
			{
				return this._LangName;
			}
			set
			{
				if ((this._LangName != value))
				{
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lang_LanguageActivated", Storage="_LanguageActivated", ThisKey="LCID", OtherKey="LCID", IsUnique=true, IsForeignKey=false)]
		public LanguageActivated LanguageActivated
		{
			get
			{
				return this._LanguageActivated.Entity;
			}
			set
			{
				LanguageActivated previousValue = this._LanguageActivated.Entity;
				if (((previousValue != value) 
							|| (this._LanguageActivated.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguageActivated.Entity = null;
						previousValue.Lang = null;
					}
					this._LanguageActivated.Entity = value;
					if ((value != null))
					{
						value.Lang = this;
					}
					this.SendPropertyChanged("LanguageActivated");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		internal sealed class LangMetadata
		{
			public LangMetadata()
			{
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public LanguageActivated LanguageActivated
			{
				get;
				set;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public class LanguageActivated : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(global::System.String.Empty);
		
		private int _LCID;
		
		private global::System.Data.Linq.EntityRef<Lang> _Lang;

		public LanguageActivated()
		{
			this._Lang = default(global::System.Data.Linq.EntityRef<Lang>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					if (this._Lang.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lang_LanguageActivated", Storage="_Lang", ThisKey="LCID", OtherKey="LCID", IsForeignKey=true)]
		public Lang Lang
		{
			get
			{
				return this._Lang.Entity;
			}
			set
			{
				Lang previousValue = this._Lang.Entity;
				if (((previousValue != value) 
							|| (this._Lang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Lang.Entity = null;
						previousValue.LanguageActivated = null;
					}
					this._Lang.Entity = value;
					if ((value != null))
					{
						value.LanguageActivated = this;
						this._LCID = value.LCID;
					}
					else
					{
						this._LCID = default(int);
					}
					this.SendPropertyChanged("Lang");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
