#pragma warning disable 1591

namespace WorkBook.Server.Services.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class RepParmGetControlListResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepId;
		
		private int _ParmId;
		
		private int _ParmIndex;
		
		private string _CtlType;
		
		private string _CtlSource;
		
		private string _ParmName;
		
		private string _ParmCaption;
		
		private string _ParmDescr;
		
		private System.Nullable<int> _ListRowSourceType;
		
		private string _ListRowSource;
		
		private System.Nullable<int> _ListEnumHdrId;
		
		private int _ListShowRowsNo;
		
		private string _DefaultVal;
		
		private bool _StartNewGroup;
		
		private bool _IsRequired;
		
		private bool _IsLocked;
		
		private int _IndentPixels;
		
		private bool _GapAfter;
		
		private bool _IsHidden;

        private string _ChildParm;
		
		private bool _HideLabel;
		
		private bool _NullDefault;
		
		private System.Nullable<int> _ListAddUnion;

        private string _SilverlightParameterName;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRepIdChanging(int value);
    partial void OnRepIdChanged();
    partial void OnParmIdChanging(int value);
    partial void OnParmIdChanged();
    partial void OnParmIndexChanging(int value);
    partial void OnParmIndexChanged();
    partial void OnCtlTypeChanging(string value);
    partial void OnCtlTypeChanged();
    partial void OnCtlSourceChanging(string value);
    partial void OnCtlSourceChanged();
    partial void OnParmNameChanging(string value);
    partial void OnParmNameChanged();
    partial void OnParmCaptionChanging(string value);
    partial void OnParmCaptionChanged();
    partial void OnParmDescrChanging(string value);
    partial void OnParmDescrChanged();
    partial void OnListRowSourceTypeChanging(System.Nullable<int> value);
    partial void OnListRowSourceTypeChanged();
    partial void OnListRowSourceChanging(string value);
    partial void OnListRowSourceChanged();
    partial void OnListEnumHdrIdChanging(System.Nullable<int> value);
    partial void OnListEnumHdrIdChanged();
    partial void OnListShowRowsNoChanging(int value);
    partial void OnListShowRowsNoChanged();
    partial void OnDefaultValChanging(string value);
    partial void OnDefaultValChanged();
    partial void OnStartNewGroupChanging(bool value);
    partial void OnStartNewGroupChanged();
    partial void OnIsRequiredChanging(bool value);
    partial void OnIsRequiredChanged();
    partial void OnIsLockedChanging(bool value);
    partial void OnIsLockedChanged();
    partial void OnIndentPixelsChanging(int value);
    partial void OnIndentPixelsChanged();
    partial void OnGapAfterChanging(bool value);
    partial void OnGapAfterChanged();
    partial void OnIsHiddenChanging(bool value);
    partial void OnIsHiddenChanged();
    partial void OnChildParmChanging(string value);
    partial void OnChildParmChanged();
    partial void OnHideLabelChanging(bool value);
    partial void OnHideLabelChanged();
    partial void OnNullDefaultChanging(bool value);
    partial void OnNullDefaultChanged();
    partial void OnListAddUnionChanging(System.Nullable<int> value);
    partial void OnListAddUnionChanged();
    partial void OnSilverlightParameterNameChanging(string value);
    partial void OnSilverlightParameterNameChanged();
    #endregion

        public RepParmGetControlListResult()
		{
			OnCreated();
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
                    this.OnRepIdChanging(value);
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParmId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ParmId
        {
            get
            {
                return this._ParmId;
            }
            set
            {
                if ((this._ParmId != value))
                {
                    this.OnParmIdChanging(value);
                    this.SendPropertyChanging();
                    this._ParmId = value;
                    this.SendPropertyChanged("ParmId");
                    this.OnParmIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParmIndex", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ParmIndex
        {
            get
            {
                return this._ParmIndex;
            }
            set
            {
                if ((this._ParmIndex != value))
                {
                    this.OnParmIndexChanging(value);
                    this.SendPropertyChanging();
                    this._ParmIndex = value;
                    this.SendPropertyChanged("ParmIndex");
                    this.OnParmIndexChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlType", DbType="nvarchar(500) NOT NULL", CanBeNull=false)]
        public string CtlType
        {
            get
            {
                return this._CtlType;
            }
            set
            {
                if ((this._CtlType != value))
                {
                    this.OnCtlTypeChanging(value);
                    this.SendPropertyChanging();
                    this._CtlType = value;
                    this.SendPropertyChanged("CtlType");
                    this.OnCtlTypeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlSource", DbType="nvarchar(128) NOT NULL", CanBeNull=false)]
        public string CtlSource
        {
            get
            {
                return this._CtlSource;
            }
            set
            {
                if ((this._CtlSource != value))
                {
                    this.OnCtlSourceChanging(value);
                    this.SendPropertyChanging();
                    this._CtlSource = value;
                    this.SendPropertyChanged("CtlSource");
                    this.OnCtlSourceChanged();
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParmName", DbType = "nvarchar(128) NOT NULL", CanBeNull = false)]
        public string ParmName
        {
            get
            {
                return this._ParmName;
            }
            set
            {
                if ((this._ParmName != value))
                {
                    this.OnParmNameChanging(value);
                    this.SendPropertyChanging();
                    this._ParmName = value;
                    this.SendPropertyChanged("ParmName");
                    this.OnParmNameChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmCaption", DbType="NVarChar(500)")]
        public string ParmCaption
        {
            get
            {
                return this._ParmCaption;
            }
            set
            {
                if ((this._ParmCaption != value))
                {
                    this.OnParmCaptionChanging(value);
                    this.SendPropertyChanging();
                    this._ParmCaption = value;
                    this.SendPropertyChanged("ParmCaption");
                    this.OnParmCaptionChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmDescr", DbType="nvarchar(255)")]
        public string ParmDescr
        {
            get
            {
                return this._ParmDescr;
            }
            set
            {
                if ((this._ParmDescr != value))
                {
                    this.OnParmDescrChanging(value);
                    this.SendPropertyChanging();
                    this._ParmDescr = value;
                    this.SendPropertyChanged("ParmDescr");
                    this.OnParmDescrChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListRowSourceType", DbType="Int")]
        public System.Nullable<int> ListRowSourceType
        {
            get
            {
                return this._ListRowSourceType;
            }
            set
            {
                if ((this._ListRowSourceType != value))
                {
                    this.OnListRowSourceTypeChanging(value);
                    this.SendPropertyChanging();
                    this._ListRowSourceType = value;
                    this.SendPropertyChanged("ListRowSourceType");
                    this.OnListRowSourceTypeChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListRowSource", DbType="nvarchar(4000)")]
        public string ListRowSource
        {
            get
            {
                return this._ListRowSource;
            }
            set
            {
                if ((this._ListRowSource != value))
                {
                    this.OnListRowSourceChanging(value);
                    this.SendPropertyChanging();
                    this._ListRowSource = value;
                    this.SendPropertyChanged("ListRowSource");
                    this.OnListRowSourceChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListEnumHdrId", DbType="Int")]
        public System.Nullable<int> ListEnumHdrId
        {
            get
            {
                return this._ListEnumHdrId;
            }
            set
            {
                if ((this._ListEnumHdrId != value))
                {
                    this.OnListEnumHdrIdChanging(value);
                    this.SendPropertyChanging();
                    this._ListEnumHdrId = value;
                    this.SendPropertyChanged("ListEnumHdrId");
                    this.OnListEnumHdrIdChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListShowRowsNo", DbType="Int NOT NULL")]
        public int ListShowRowsNo
        {
            get
            {
                return this._ListShowRowsNo;
            }
            set
            {
                if ((this._ListShowRowsNo != value))
                {
                    this.OnListShowRowsNoChanging(value);
                    this.SendPropertyChanging();
                    this._ListShowRowsNo = value;
                    this.SendPropertyChanged("ListShowRowsNo");
                    this.OnListShowRowsNoChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultVal", DbType="nvarchar(255)")]
        public string DefaultVal
        {
            get
            {
                return this._DefaultVal;
            }
            set
            {
                if ((this._DefaultVal != value))
                {
                    this.OnDefaultValChanging(value);
                    this.SendPropertyChanging();
                    this._DefaultVal = value;
                    this.SendPropertyChanged("DefaultVal");
                    this.OnDefaultValChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartNewGroup", DbType="Bit NOT NULL")]
        public bool StartNewGroup
        {
            get
            {
                return this._StartNewGroup;
            }
            set
            {
                if ((this._StartNewGroup != value))
                {
                    this.OnStartNewGroupChanging(value);
                    this.SendPropertyChanging();
                    this._StartNewGroup = value;
                    this.SendPropertyChanged("StartNewGroup");
                    this.OnStartNewGroupChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Bit NOT NULL")]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                if ((this._IsRequired != value))
                {
                    this.OnIsRequiredChanging(value);
                    this.SendPropertyChanging();
                    this._IsRequired = value;
                    this.SendPropertyChanged("IsRequired");
                    this.OnIsRequiredChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit NOT NULL")]
        public bool IsLocked
        {
            get
            {
                return this._IsLocked;
            }
            set
            {
                if ((this._IsLocked != value))
                {
                    this.OnIsLockedChanging(value);
                    this.SendPropertyChanging();
                    this._IsLocked = value;
                    this.SendPropertyChanged("IsLocked");
                    this.OnIsLockedChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndentPixels", DbType="Int NOT NULL")]
        public int IndentPixels
        {
            get
            {
                return this._IndentPixels;
            }
            set
            {
                if ((this._IndentPixels != value))
                {
                    this.OnIndentPixelsChanging(value);
                    this.SendPropertyChanging();
                    this._IndentPixels = value;
                    this.SendPropertyChanged("IndentPixels");
                    this.OnIndentPixelsChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GapAfter", DbType="Bit NOT NULL")]
        public bool GapAfter
        {
            get
            {
                return this._GapAfter;
            }
            set
            {
                if ((this._GapAfter != value))
                {
                    this.OnGapAfterChanging(value);
                    this.SendPropertyChanging();
                    this._GapAfter = value;
                    this.SendPropertyChanged("GapAfter");
                    this.OnGapAfterChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHidden", DbType="Bit NOT NULL")]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if ((this._IsHidden != value))
                {
                    this.OnIsHiddenChanging(value);
                    this.SendPropertyChanging();
                    this._IsHidden = value;
                    this.SendPropertyChanged("IsHidden");
                    this.OnIsHiddenChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildParm", DbType="nvarchar(50)")]
        public string ChildParm
        {
            get
            {
                return this._ChildParm;
            }
            set
            {
                if ((this._ChildParm != value))
                {
                    this.OnChildParmChanging(value);
                    this.SendPropertyChanging();
                    this._ChildParm = value;
                    this.SendPropertyChanged("ChildParm");
                    this.OnChildParmChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideLabel", DbType="Bit NOT NULL")]
        public bool HideLabel
        {
            get
            {
                return this._HideLabel;
            }
            set
            {
                if ((this._HideLabel != value))
                {
                    this.OnHideLabelChanging(value);
                    this.SendPropertyChanging();
                    this._HideLabel = value;
                    this.SendPropertyChanged("HideLabel");
                    this.OnHideLabelChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NullDefault", DbType="Bit NOT NULL")]
        public bool NullDefault
        {
            get
            {
                return this._NullDefault;
            }
            set
            {
                if ((this._NullDefault != value))
                {
                    this.OnNullDefaultChanging(value);
                    this.SendPropertyChanging();
                    this._NullDefault = value;
                    this.SendPropertyChanged("NullDefault");
                    this.OnNullDefaultChanged();
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListAddUnion", DbType="Int")]
        public System.Nullable<int> ListAddUnion
        {
            get
            {
                return this._ListAddUnion;
            }
            set
            {
                if ((this._ListAddUnion != value))
                {
                    this.OnListAddUnionChanging(value);
                    this.SendPropertyChanging();
                    this._ListAddUnion = value;
                    this.SendPropertyChanged("ListAddUnion");
                    this.OnListAddUnionChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SilverlightParameterName", DbType="nvarchar(255)")]
        public string SilverlightParameterName
        {
            get
            {
                return this._SilverlightParameterName;
            }
            set
            {
                if ((this._SilverlightParameterName != value))
                {
                    this.OnSilverlightParameterNameChanging(value);
                    this.SendPropertyChanging();
                    this._SilverlightParameterName = value;
                    this.SendPropertyChanged("SilverlightParameterName");
                    this.OnSilverlightParameterNameChanged();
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.LanguageActivated")]
    public partial class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _LCID;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    #endregion

        public LanguageActivated()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GetEnumListResult")]
    public partial class GetEnumListResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<int> _EnumVal;

        private string _EnumName;

        private string _EnumDesc;

        private string _ImageName;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnEnumValChanging(System.Nullable<int> value);
    partial void OnEnumValChanged();
    partial void OnEnumNameChanging(string value);
    partial void OnEnumNameChanged();
    partial void OnEnumDescChanging(string value);
    partial void OnEnumDescChanged();
    partial void OnImageNameChanging(string value);
    partial void OnImageNameChanged();
    #endregion

        public GetEnumListResult()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int", IsPrimaryKey = true)]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this.OnEnumValChanging(value);
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumName", DbType = "NVarChar(255)")]
        public string EnumName
        {
            get
            {
                return this._EnumName;
            }
            set
            {
                if ((this._EnumName != value))
                {
                    this.OnEnumNameChanging(value);
                    this.SendPropertyChanging();
                    this._EnumName = value;
                    this.SendPropertyChanged("EnumName");
                    this.OnEnumNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDesc", DbType = "NVarChar(255)")]
        public string EnumDesc
        {
            get
            {
                return this._EnumDesc;
            }
            set
            {
                if ((this._EnumDesc != value))
                {
                    this.OnEnumDescChanging(value);
                    this.SendPropertyChanging();
                    this._EnumDesc = value;
                    this.SendPropertyChanged("EnumDesc");
                    this.OnEnumDescChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImageName", DbType = "nvarchar(128)")]
        public string ImageName
        {
            get
            {
                return this._ImageName;
            }
            set
            {
                if ((this._ImageName != value))
                {
                    this.OnImageNameChanging(value);
                    this.SendPropertyChanging();
                    this._ImageName = value;
                    this.SendPropertyChanged("ImageName");
                    this.OnImageNameChanged();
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RepParmDataList")]
    public partial class RepParmDataList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RepParmDataId;

        private string _RefType;

        private System.Nullable<int> _ValueId;

        private int _RecId;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRepParmDataIdChanging(int value);
    partial void OnRepParmDataIdChanged();
    partial void OnParameterNameChanging(string value);
    partial void OnParameterNameChanged();
    partial void OnValueIdChanging(System.Nullable<int> value);
    partial void OnValueIdChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    #endregion

        public RepParmDataList()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepParmDataId", DbType = "Int NOT NULL")]
        public int RepParmDataId
        {
            get
            {
                return this._RepParmDataId;
            }
            set
            {
                if ((this._RepParmDataId != value))
                {
                    this.OnRepParmDataIdChanging(value);
                    this.SendPropertyChanging();
                    this._RepParmDataId = value;
                    this.SendPropertyChanged("RepParmDataId");
                    this.OnRepParmDataIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefType", Name = "RefType", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string ParameterName
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.OnParameterNameChanging(value);
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("ParameterName");
                    this.OnParameterNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValueId", DbType = "Int")]
        public System.Nullable<int> ValueId
        {
            get
            {
                return this._ValueId;
            }
            set
            {
                if ((this._ValueId != value))
                {
                    this.OnValueIdChanging(value);
                    this.SendPropertyChanging();
                    this._ValueId = value;
                    this.SendPropertyChanged("ValueId");
                    this.OnValueIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ApplicationReportMenu")]
    public partial class ApplicationReportMenu : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecId;

        private int _RepId;

        private string _URI;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnRepIdChanging(int value);
    partial void OnRepIdChanged();
    partial void OnURIChanging(string value);
    partial void OnURIChanged();
    #endregion

        public ApplicationReportMenu()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL")]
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
                    this.OnRepIdChanging(value);
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_URI", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string URI
        {
            get
            {
                return this._URI;
            }
            set
            {
                if ((this._URI != value))
                {
                    this.OnURIChanging(value);
                    this.SendPropertyChanging();
                    this._URI = value;
                    this.SendPropertyChanged("URI");
                    this.OnURIChanged();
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
