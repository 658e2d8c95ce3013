/*
 * Declares LINQ to SQL entity classes that map database rows onto objects raising
 * INotifyPropertyChanging and INotifyPropertyChanged. QualityLevel, CustGrp and CustSegment share
 * one shape: an identity key filled in by the database, a text column that ToString returns for
 * display, and nullable UpdateResId, UpdateDate and UpdateType columns. DimResult and DimData are
 * mapped with an empty table name. DimData holds an EntitySet of RefData rows joined on DimNum,
 * and its attach and detach callbacks keep each child's DimData back-reference in step with the
 * set. Every mapped setter follows one order: skip if unchanged, Changing hook, PropertyChanging,
 * store, PropertyChanged, Changed hook.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using WorkBook.Utility;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QualityLevel")]
	public partial class QualityLevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every QualityLevel, so raising PropertyChanging allocates
		/// nothing; its empty property name reports that the entity changed without naming a
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until an insert is submitted; the column mapping then reads the
		/// identity value back into this field.
		/// </summary>
		private int _QualityLevelId;
		
		/// <summary>
		/// Backs the QualityLevel1 property, which the mapping binds to the column named
		/// QualityLevel. C# does not allow a member to share its enclosing type's name, so the
		/// property cannot be called QualityLevel.
		/// </summary>
		private string _QualityLevel1;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no implementing declaration are removed by the compiler together with
		/// every call to them, so each setter costs nothing extra unless another part of the class
		/// supplies a body.
		/// </summary>
		partial void OnCreated();
		partial void OnQualityLevelIdChanging(int value);
		partial void OnQualityLevelIdChanged();
		partial void OnQualityLevel1Changing(string value);
		partial void OnQualityLevel1Changed();
		partial void OnExternalNumChanging(System.Nullable<int> value);
		partial void OnExternalNumChanged();
		partial void OnExternalCdChanging(string value);
		partial void OnExternalCdChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		#endregion
		
		/// <summary>
		/// Only runs the OnCreated hook and sets no defaults, so strings and nullable fields start
		/// as null and the key starts as 0.
		/// </summary>
		public QualityLevel()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means an insert leaves the key to the database. AutoSync.OnInsert copies
		/// the generated value back through the _QualityLevelId storage field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				// Assigning the current value again returns early, so no hooks or events fire and
				// the change tracker sees nothing.
				if ((this._QualityLevelId != value))
				{
					// The Changing hook and PropertyChanging run while the old value is still in
					// the field, so a listener can still read it. PropertyChanged and the Changed
					// hook run only after the new value is stored.
					this.OnQualityLevelIdChanging(value);
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
					this.OnQualityLevelIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL together with CanBeNull=false marks this column as required in the mapping. The
		/// constructor still leaves it null, so a caller has to set it before inserting a new row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QualityLevel", Storage="_QualityLevel1", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string QualityLevel1
		{
			get
			{
				return this._QualityLevel1;
			}
			set
			{
				if ((this._QualityLevel1 != value))
				{
					this.OnQualityLevel1Changing(value);
					this.SendPropertyChanging();
					this._QualityLevel1 = value;
					this.SendPropertyChanged("QualityLevel1");
					this.OnQualityLevel1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null against any
				// number as different. Going from null to 5 raises both events, while null to null
				// raises neither.
				if ((this._ExternalNum != value))
				{
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both events use the pattern of checking for subscribers first, so an entity nobody
		/// listens to changes silently. The shared empty-name args are passed whatever property is
		/// changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new args on each call so that listeners receive
		/// the exact property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Gives bound lists and combo boxes the level's text. A null or empty QualityLevel1 yields
		/// an empty string, so the method never returns null.
		/// </summary>
		public override string ToString()
		{
			if (!string.IsNullOrEmpty(this.QualityLevel1))
			{
				return this.QualityLevel1.ToString();
			}
			return string.Empty;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustGrp")]
	public partial class CustGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every CustGrp for the same reason as in QualityLevel: each PropertyChanging is
		/// raised with the same empty-name args object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Zero until inserted, after which the database-generated identity is copied back through
		/// the mapping on CustGrpId.
		/// </summary>
		private int _CustGrpId;
		
		private string _Title;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCustGrpIdChanging(int value);
		partial void OnCustGrpIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		#endregion
		
		public CustGrp()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same identity handling as QualityLevelId: the database assigns the key on insert and
		/// AutoSync.OnInsert writes it back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CustGrpId
		{
			get
			{
				return this._CustGrpId;
			}
			set
			{
				if ((this._CustGrpId != value))
				{
					this.OnCustGrpIdChanging(value);
					this.SendPropertyChanging();
					this._CustGrpId = value;
					this.SendPropertyChanged("CustGrpId");
					this.OnCustGrpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Title is required here (NOT NULL, CanBeNull=false), while CustSegment maps its Title as
		/// nullable NVarChar(200).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares contents, so assigning an equal string that is a different
				// object raises no events.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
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
		
		/// <summary>
		/// A null or empty Title gives an empty string instead of null, so display code can use the
		/// result without a null check.
		/// </summary>
		public override string ToString()
		{
			if (!string.IsNullOrEmpty(this.Title))
			{
				return this.Title.ToString();
			}
			return string.Empty;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustSegment")]
	public partial class CustSegment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args for PropertyChanging, as in the other entity classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustSegmentId;
		
		private string _Title;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCustSegmentIdChanging(int value);
		partial void OnCustSegmentIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		#endregion
		
		public CustSegment()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The key is generated by the database and synced back after insert, so code creating a
		/// CustSegment leaves it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CustSegmentId
		{
			get
			{
				return this._CustSegmentId;
			}
			set
			{
				if ((this._CustSegmentId != value))
				{
					this.OnCustSegmentIdChanging(value);
					this.SendPropertyChanging();
					this._CustSegmentId = value;
					this.SendPropertyChanged("CustSegmentId");
					this.OnCustSegmentIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No NOT NULL and no CanBeNull=false here, so a segment may be saved with a null Title.
		/// ToString then returns an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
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
				// A null-to-null assignment compares equal and returns without raising events,
				// which matches how the other nullable audit columns behave.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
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
		
		/// <summary>
		/// For a segment saved with a null Title, the IsNullOrEmpty check makes this return an
		/// empty string.
		/// </summary>
		public override string ToString()
		{
			if (!string.IsNullOrEmpty(this.Title))
			{
				return this.Title.ToString();
			}
			return string.Empty;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args for every PropertyChanging raised by a DimResult.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _DimNum;
		
		private string _DimName;
		
		private int _RefId;
		
		private string _RefName;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnDimNameChanging(string value);
		partial void OnDimNameChanged();
		partial void OnRefIdChanging(int value);
		partial void OnRefIdChanged();
		partial void OnRefNameChanging(string value);
		partial void OnRefNameChanged();
		#endregion
		
		public DimResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The key is mapped without IsDbGenerated, so whoever builds a DimResult supplies ID
		/// itself. LINQ to SQL uses this key to tell one tracked DimResult from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the mapping infers the column type from the int property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum")]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Marked non-nullable in the mapping, while the constructor leaves the field null until
		/// something assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.OnDimNameChanging(value);
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
					this.OnDimNameChanged();
				}
			}
		}
		
		/// <summary>
		/// RefId and RefName form a pair in each result row, and both are mapped as required
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false, as with DimName, so the mapping expects a value here on every row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", CanBeNull=false)]
		public string RefName
		{
			get
			{
				return this._RefName;
			}
			set
			{
				if ((this._RefName != value))
				{
					this.OnRefNameChanging(value);
					this.SendPropertyChanging();
					this._RefName = value;
					this.SendPropertyChanged("RefName");
					this.OnRefNameChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DimDataMetada))]
	public partial class DimData : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Buddy class that MetadataTypeAttribute links to DimData. Attributes on its members apply
        /// to the DimData members with the same name, and its own storage holds no entity data.
        /// </summary>
        internal sealed class DimDataMetada
        {
            /// <summary>
            /// Only here so the RefDatas property has something to return. The private constructor
            /// blocks creating instances from outside the class.
            /// </summary>
            private System.Linq.IQueryable<RefData> refDatas = default(System.Linq.IQueryable<RefData>);

            /// <summary>
            /// Private, so no instance is ever built from outside; only the attributes on the class
            /// members are read.
            /// </summary>
            private DimDataMetada()
            {
                this.refDatas = null;
            }

            /// <summary>
            /// IncludeAttribute from the domain services library marks DimData.RefDatas so the
            /// associated RefData rows are sent to the client along with each DimData.
            /// </summary>
            [IncludeAttribute]
            public System.Linq.IQueryable<RefData> RefDatas
            {
                get { return this.refDatas; }
                set
                {
                    if ((this.refDatas != value))
                    {
                        this.refDatas = value;
                    }
                }
            }
        }
        
		/// <summary>
		/// Shared empty-name args, also raised by the attach and detach callbacks when the RefDatas
		/// set changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Both the primary key and the key that RefDatas joins on to RefData.DimNum.
		/// </summary>
		private int _DimNum;
		
		private string _DimName;
		
		private string _SelectQueryString;
		
		private string _RefColumnJob;
		
		private bool _JobMandatory;
		
		private EntitySet<RefData> _RefDatas;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnDimNameChanging(string value);
		partial void OnDimNameChanged();
		partial void OnSelectQueryStringChanging(string value);
		partial void OnSelectQueryStringChanged();
		partial void OnRefColumnJobChanging(string value);
		partial void OnRefColumnJobChanged();
		partial void OnJobMandatoryChanging(bool value);
		partial void OnJobMandatoryChanged();
		#endregion
		
		public DimData()
		{
			// The set is created before OnCreated so that any hook body sees a usable RefDatas
			// collection. The two callbacks run when a RefData is added to or removed from the
			// set.
			this._RefDatas = new EntitySet<RefData>(new Action<RefData>(this.attach_RefDatas), new Action<RefData>(this.detach_RefDatas));
			OnCreated();
		}
		
		/// <summary>
		/// Not database-generated, so the caller supplies DimNum. Because RefDatas joins on it, a
		/// changed value affects which RefData rows belong to this DimData.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.OnDimNameChanging(value);
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
					this.OnDimNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a required string column; this class only stores the text and never runs it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectQueryString", CanBeNull=false)]
		public string SelectQueryString
		{
			get
			{
				return this._SelectQueryString;
			}
			set
			{
				if ((this._SelectQueryString != value))
				{
					this.OnSelectQueryStringChanging(value);
					this.SendPropertyChanging();
					this._SelectQueryString = value;
					this.SendPropertyChanged("SelectQueryString");
					this.OnSelectQueryStringChanged();
				}
			}
		}
		
		/// <summary>
		/// A required string column that is only stored and change-tracked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", CanBeNull=false)]
		public string RefColumnJob
		{
			get
			{
				return this._RefColumnJob;
			}
			set
			{
				if ((this._RefColumnJob != value))
				{
					this.OnRefColumnJobChanging(value);
					this.SendPropertyChanging();
					this._RefColumnJob = value;
					this.SendPropertyChanged("RefColumnJob");
					this.OnRefColumnJobChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain bool column, so the setter compares by value and raises events only on a real
		/// true/false flip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMandatory")]
        public bool JobMandatory
		{
			get
			{
				return this._JobMandatory;
			}
			set
			{
				if ((this._JobMandatory != value))
				{
					this.OnJobMandatoryChanging(value);
					this.SendPropertyChanging();
					this._JobMandatory = value;
					this.SendPropertyChanged("JobMandatory");
					this.OnJobMandatoryChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are both DimNum: each RefData whose DimNum equals this row's DimNum
		/// belongs to the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DimData_RefData", Storage="_RefDatas", ThisKey="DimNum", OtherKey="DimNum")]
		public EntitySet<RefData> RefDatas
		{
			get
			{
				return this._RefDatas;
			}
			// The set object made in the constructor is kept; Assign replaces its contents with
			// the given items, so attach and detach fire for each item added or removed.
			set
			{
				this._RefDatas.Assign(value);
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
		
		/// <summary>
		/// Raises PropertyChanging first so the tracker records the parent as changed, then points
		/// the child's DimData back at this entity to keep both ends of the association in
		/// agreement.
		/// </summary>
		private void attach_RefDatas(RefData entity)
		{
			this.SendPropertyChanging();
			entity.DimData = this;
		}
		
		/// <summary>
		/// Clears the child's back-reference after signalling the change, so a RefData removed from
		/// the set no longer points at this DimData.
		/// </summary>
		private void detach_RefDatas(RefData entity)
		{
			this.SendPropertyChanging();
			entity.DimData = null;
		}
	}
}
