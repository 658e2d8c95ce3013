namespace WorkBook.Server.Services.Setup.Applications
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public partial class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private bool _IsTranslated;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangNameChanging(string value);
		partial void OnLangNameChanged();
		partial void OnIsTranslatedChanging(bool value);
		partial void OnIsTranslatedChanged();
		#endregion


		public Lang()
		{
			OnCreated();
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
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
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
					this.OnLangNameChanging(value);
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
					this.OnLangNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
		public bool IsTranslated
		{
			get
			{
				return this._IsTranslated;
			}
			set
			{
				if ((this._IsTranslated != value))
				{
					this.OnIsTranslatedChanging(value);
					this.SendPropertyChanging();
					this._IsTranslated = value;
					this.SendPropertyChanged("IsTranslated");
					this.OnIsTranslatedChanged();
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguagueTextType")]
	public partial class LanguagueTextType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TextType;
		
		private string _Descr;
		
		private EntitySet<ApplicationLangTable> _ApplicationLangTables;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnTextTypeChanging(int value);
		partial void OnTextTypeChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		#endregion


		public LanguagueTextType()
		{
			this._ApplicationLangTables = new EntitySet<ApplicationLangTable>(new Action<ApplicationLangTable>(this.attach_ApplicationLangTables), new Action<ApplicationLangTable>(this.detach_ApplicationLangTables));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TextType
		{
			get
			{
				return this._TextType;
			}
			set
			{
				if ((this._TextType != value))
				{
					this.OnTextTypeChanging(value);
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
					this.OnTextTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="nvarchar(12) NOT NULL", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.OnDescrChanging(value);
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
					this.OnDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguagueTextType_ApplicationLangTable", Storage="_ApplicationLangTables", ThisKey="TextType", OtherKey="TextType")]
		public EntitySet<ApplicationLangTable> ApplicationLangTables
		{
			get
			{
				return this._ApplicationLangTables;
			}
			set
			{
				this._ApplicationLangTables.Assign(value);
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
		
		private void attach_ApplicationLangTables(ApplicationLangTable entity)
		{
			this.SendPropertyChanging();
			entity.StrType = this;
		}
		
		private void detach_ApplicationLangTables(ApplicationLangTable entity)
		{
			this.SendPropertyChanging();
			entity.StrType = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ApplicationLangTable.ApplicationLangTableMetadata))]
	public partial class ApplicationLangTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LangLayerId;
		
		private int _ObjectType;
		
		private int _TextType;
		
		private string _RefereceDescr;
		
		private System.Nullable<int> _UpdateBuildNo;
		
		private string _Source;
		
		private string _Translation;
		
		private System.Nullable<int> _ChangeStatus;
		
		private string _UserComment;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private string _LangTextOld;
		
		private System.Nullable<int> _LayerId;
		
		private int _RecId;
		
		private int _FromSource;
		
		private int _ToTranslation;
		
		private int _RecId1;
		
		private EntityRef<LanguagueTextType> _LanguagueTextType;

		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnLangLayerIdChanging(int value);
		partial void OnLangLayerIdChanged();
		partial void OnObjectTypeChanging(int value);
		partial void OnObjectTypeChanged();
		partial void OnTextTypeChanging(int value);
		partial void OnTextTypeChanged();
		partial void OnRefereceDescrChanging(string value);
		partial void OnRefereceDescrChanged();
		partial void OnUpdateBuildNoChanging(System.Nullable<int> value);
		partial void OnUpdateBuildNoChanged();
		partial void OnSourceChanging(string value);
		partial void OnSourceChanged();
		partial void OnTranslationChanging(string value);
		partial void OnTranslationChanged();
		partial void OnChangeStatusChanging(System.Nullable<int> value);
		partial void OnChangeStatusChanged();
		partial void OnUserCommentChanging(string value);
		partial void OnUserCommentChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnLangTextOldChanging(string value);
		partial void OnLangTextOldChanged();
		partial void OnLayerIdChanging(System.Nullable<int> value);
		partial void OnLayerIdChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnFromSourceChanging(int value);
		partial void OnFromSourceChanged();
		partial void OnToTranslationChanging(int value);
		partial void OnToTranslationChanged();
		partial void OnRecId1Changing(int value);
		partial void OnRecId1Changed();
		#endregion
	
		public ApplicationLangTable()
		{
			this._LanguagueTextType = default(EntityRef<LanguagueTextType>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnLangLayerIdChanging(value);
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
					this.OnLangLayerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					this.OnObjectTypeChanging(value);
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
					this.OnObjectTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextType", DbType="Int NOT NULL")]
		public int TextType
		{
			get
			{
				return this._TextType;
			}
			set
			{
				if ((this._TextType != value))
				{
					if (this._LanguagueTextType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTextTypeChanging(value);
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
					this.OnTextTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefereceDescr", DbType="nvarchar(254)")]
		public string RefereceDescr
		{
			get
			{
				return this._RefereceDescr;
			}
			set
			{
				if ((this._RefereceDescr != value))
				{
					this.OnRefereceDescrChanging(value);
					this.SendPropertyChanging();
					this._RefereceDescr = value;
					this.SendPropertyChanged("RefereceDescr");
					this.OnRefereceDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateBuildNo", DbType="Int")]
		public System.Nullable<int> UpdateBuildNo
		{
			get
			{
				return this._UpdateBuildNo;
			}
			set
			{
				if ((this._UpdateBuildNo != value))
				{
					this.OnUpdateBuildNoChanging(value);
					this.SendPropertyChanging();
					this._UpdateBuildNo = value;
					this.SendPropertyChanged("UpdateBuildNo");
					this.OnUpdateBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source")]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.OnSourceChanging(value);
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
					this.OnSourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Translation")]
		public string Translation
		{
			get
			{
				return this._Translation;
			}
			set
			{
				if ((this._Translation != value))
				{
					this.OnTranslationChanging(value);
					this.SendPropertyChanging();
					this._Translation = value;
					this.SendPropertyChanged("Translation");
					this.OnTranslationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				if ((this._ChangeStatus != value))
				{
					this.OnChangeStatusChanging(value);
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
					this.OnChangeStatusChanged();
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
					this.OnUserCommentChanging(value);
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
					this.OnUserCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangTextOld", DbType="NVarChar(500)")]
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
					this.OnLangTextOldChanging(value);
					this.SendPropertyChanging();
					this._LangTextOld = value;
					this.SendPropertyChanged("LangTextOld");
					this.OnLangTextOldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayerId")]
		public System.Nullable<int> LayerId
		{
			get
			{
				return this._LayerId;
			}
			set
			{
				if ((this._LayerId != value))
				{
					this.OnLayerIdChanging(value);
					this.SendPropertyChanging();
					this._LayerId = value;
					this.SendPropertyChanged("LayerId");
					this.OnLayerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSource", IsPrimaryKey=true)]
		public int FromSource
		{
			get
			{
				return this._FromSource;
			}
			set
			{
				if ((this._FromSource != value))
				{
					this.OnFromSourceChanging(value);
					this.SendPropertyChanging();
					this._FromSource = value;
					this.SendPropertyChanged("FromSource");
					this.OnFromSourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToTranslation", IsPrimaryKey=true)]
		public int ToTranslation
		{
			get
			{
				return this._ToTranslation;
			}
			set
			{
				if ((this._ToTranslation != value))
				{
					this.OnToTranslationChanging(value);
					this.SendPropertyChanging();
					this._ToTranslation = value;
					this.SendPropertyChanged("ToTranslation");
					this.OnToTranslationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId1", IsPrimaryKey=true)]
		public int RecId1
		{
			get
			{
				return this._RecId1;
			}
			set
			{
				if ((this._RecId1 != value))
				{
					this.OnRecId1Changing(value);
					this.SendPropertyChanging();
					this._RecId1 = value;
					this.SendPropertyChanged("RecId1");
					this.OnRecId1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguagueTextType_ApplicationLangTable", Storage="_LanguagueTextType", ThisKey="TextType", OtherKey="TextType", IsForeignKey=true)]
		public LanguagueTextType StrType
		{
			get
			{
				return this._LanguagueTextType.Entity;
			}
			set
			{
				LanguagueTextType previousValue = this._LanguagueTextType.Entity;
				if (((previousValue != value) 
							|| (this._LanguagueTextType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguagueTextType.Entity = null;
						previousValue.ApplicationLangTables.Remove(this);
					}
					this._LanguagueTextType.Entity = value;
					if ((value != null))
					{
						value.ApplicationLangTables.Add(this);
						this._TextType = value.TextType;
					}
					else
					{
						this._TextType = default(int);
					}
					this.SendPropertyChanged("StrType");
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
		
		internal sealed class ApplicationLangTableMetadata
		{
			private ApplicationLangTableMetadata()
			{
				this.StrType = null;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
			public LanguagueTextType StrType { get; set; }
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public partial class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		#endregion


		public LanguageActivated()
		{
			OnCreated();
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
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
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
