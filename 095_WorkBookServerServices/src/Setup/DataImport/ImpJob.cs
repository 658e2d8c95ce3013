/*
 * Maps one row of the dbo.ImpJob table to a LINQ to SQL entity, with each public property wrapping
 * a private backing field and carrying its column's SQL type. Every setter runs the same sequence:
 * it compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the public property name. A
 * DataContext's change tracker and any bound view therefore see each edit in that order. The
 * nested ImpJobMetadata class is attached through MetadataType and gives each property a grid
 * position, a header key and a read-only flag. Code and Id columns for the same category sit side
 * by side, but nothing here links them.
 */
using WorkBook.Server.CustomAttributes;
using System;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;
  
namespace WorkBook.Server.Services.Setup.DataImport
{
	/// <summary>
	/// For readers that honour MetadataType, the attributes of each ImpJob property are looked up
	/// on ImpJobMetadata by matching property name. Renaming a property here without renaming its
	/// twin there therefore silently drops its header, position and read-only flag. The Table
	/// attribute binds the class to dbo.ImpJob for LINQ to SQL.
	/// </summary>
	[MetadataType(typeof(ImpJobMetadata))]
	[GridDefaultVisibility(true)]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpJob")]
	public class ImpJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is passed on every PropertyChanging
		/// call, so no allocation happens per edit. The cost is that handlers cannot tell from the
		/// args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for RecId, so the field name and the property name differ. Because the
		/// column names this field as Storage, LINQ to SQL reads and writes it directly when
		/// loading rows and after inserts, and no change events fire then.
		/// </summary>
		private int _RowId;

		/// <summary>
		/// Nullable&lt;int&gt; fields map Int columns that allow NULL, and a freshly constructed
		/// ImpJob holds null in each of them until a setter runs.
		/// </summary>
		private System.Nullable<int> _CompId;

		/// <summary>
		/// String fields start null, so a new row sends NULL for each text column whose setter was
		/// never called.
		/// </summary>
		private string _JobNum;

		private string _JobName;

		private string _CustNum;

		/// <summary>
		/// Held as a nullable int, while the other fields ending in Num are strings; its column is
		/// Int rather than NVarChar.
		/// </summary>
		private System.Nullable<int> _ResponsibleEmpNum;

		private System.Nullable<int> _JobstatusId;

		/// <summary>
		/// Both date fields start null and map SQL DateTime columns, so a new row inserts NULL
		/// dates unless they are set.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;

		private System.Nullable<System.DateTime> _CloseDate;

		private string _ProjectNum;

		private string _ProjectName;

		private string _Comment;

		private System.Nullable<int> _CustResId;

		/// <summary>
		/// Stored as a nullable int, not a bool, because its column is Int; it can therefore hold
		/// null and values other than 0 and 1.
		/// </summary>
		private System.Nullable<int> _IsReady;

		/// <summary>
		/// The only field other than _RowId with a non-nullable type. It starts false, so an ImpJob
		/// inserted without touching IsCreated stores 0 in the Bit NOT NULL column.
		/// </summary>
		private bool _IsCreated;

		/// <summary>
		/// JobId and ProjectId are plain nullable ints; no association or foreign key is declared
		/// on them here, so LINQ to SQL treats them as ordinary values.
		/// </summary>
		private System.Nullable<int> _JobId;

		private System.Nullable<int> _ProjectId;

		/// <summary>
		/// ErrorNo and ErrorMsg are separate columns, and setting one never clears or fills the
		/// other.
		/// </summary>
		private System.Nullable<int> _ErrorNo;

		private string _ErrorMsg;

		private string _DepartmentName;

		/// <summary>
		/// The ten Dim codes and the nine named codes after them hold text values. Each has an Int
		/// counterpart further down, from _Dim1Id to _TechnologyId, and the class itself never
		/// copies or converts between a code and its Id.
		/// </summary>
		private string _Dim1Cd;

		private string _Dim2Cd;

		private string _Dim3Cd;

		private string _Dim4Cd;

		private string _Dim5Cd;

		private string _Dim6Cd;

		private string _Dim7Cd;

		private string _Dim8Cd;

		private string _Dim9Cd;

		private string _Dim10Cd;

		private string _CountryCd;

		private string _DivisionCd;

		private string _RegionCd;

		private string _PlatformCd;

		private string _QualityLevelCd;

		private string _ProfitCenterCd;

		private string _PracticeAreaCd;

		private string _ConsultingCenterCd;

		private string _TechnologyCd;

		/// <summary>
		/// Id fields, in the same order as the code fields above; all start null.
		/// </summary>
		private System.Nullable<int> _Dim1Id;

		private System.Nullable<int> _Dim2Id;

		private System.Nullable<int> _Dim3Id;

		private System.Nullable<int> _Dim4Id;

		private System.Nullable<int> _Dim5Id;

		private System.Nullable<int> _Dim6Id;

		private System.Nullable<int> _Dim7Id;

		private System.Nullable<int> _Dim8Id;

		private System.Nullable<int> _Dim9Id;

		private System.Nullable<int> _Dim10Id;

		private System.Nullable<int> _CountryId;

		private System.Nullable<int> _DivisionId;

		private System.Nullable<int> _RegionId;

		private System.Nullable<int> _PlatformId;

		private System.Nullable<int> _QualityLevelId;

		private System.Nullable<int> _ProfitCenterId;

		private System.Nullable<int> _PracticeAreaId;

		private System.Nullable<int> _ConsultingCenterId;

		private System.Nullable<int> _TechnologyId;

		/// <summary>
		/// The only field mapped to an NVarChar(MAX) column, so its DbType sets no length cap.
		/// </summary>
		private string _RefNum;

		/// <summary>
		/// Leaves every field at its default. LINQ to SQL needs a parameterless constructor to
		/// create entities when reading rows, and it then fills the fields through their Storage
		/// names.
		/// </summary>
		public ImpJob()
		{
		}
        /// <summary>
        /// The key is generated by the database as an identity. LINQ to SQL leaves it out of INSERT
        /// statements, and AutoSync.OnInsert reads the new value back into _RowId after the insert.
        /// RecId is therefore 0 before SubmitChanges and holds the real key afterwards. No Name is
        /// given, so the column name defaults to the member name, RecId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
		{
			get
			{
				// Returns the field as is; reading a property never raises an event.
				return this._RowId;
			}
			set
			{
				// Assigning the current value is a no-op: no events fire and the change tracker
				// records nothing. For example, setting RecId to 7 when it already holds 7 skips
				// the whole block.
				if ((this._RowId != value))
				{
					// PropertyChanging must come before the assignment so that a listener, such as
					// LINQ to SQL's change tracker, can capture the original value while the field
					// still holds it. Swapping the order would hand it the new value as the
					// original.
					this.SendPropertyChanging();
					this._RowId = value;
					// Passes the public name RecId rather than the field name _RowId, since
					// bindings and listeners resolve properties by their public name.
					this.SendPropertyChanged("RecId");
				}
			}
		}
        /// <summary>
        /// Every mapped property below repeats the same compare, notify, assign, notify pattern;
        /// only the field, the column type and the name string change. A new column must copy all
        /// of these and keep the name string equal to the property name.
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
				// The lifted != on Nullable<int> treats two nulls as equal and null against any
				// number as different. Null to null fires nothing, null to 5 fires both events,
				// and 5 to 5 fires nothing.
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
        /// <summary>
        /// The NVarChar(50) limit lives only in DbType. The setter accepts strings of any length,
        /// so an over-long value is passed on to the database unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNum", DbType="NVarChar(50)")]
        public string JobNum
		{
			get
			{
				return this._JobNum;
			}
			set
			{
				// String != compares contents, not references, and counts null and an empty string
				// as different values. Switching between those two therefore raises both events.
				if ((this._JobNum != value))
				{
					this.SendPropertyChanging();
					this._JobNum = value;
					this.SendPropertyChanged("JobNum");
				}
			}
		}
        /// <summary>
        /// Allows 250 characters, five times JobNum's limit; the setter does not check it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(250)")]
        public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
        /// <summary>
        /// Customer number text, capped by DbType at 50 characters like JobNum; nothing here
        /// resolves it to CustResId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustNum", DbType="NVarChar(50)")]
        public string CustNum
		{
			get
			{
				return this._CustNum;
			}
			set
			{
				if ((this._CustNum != value))
				{
					this.SendPropertyChanging();
					this._CustNum = value;
					this.SendPropertyChanged("CustNum");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmpNum", DbType="Int")]
        public System.Nullable<int> ResponsibleEmpNum
		{
			get
			{
				return this._ResponsibleEmpNum;
			}
			set
			{
				if ((this._ResponsibleEmpNum != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleEmpNum = value;
					this.SendPropertyChanged("ResponsibleEmpNum");
				}
			}
		}
        /// <summary>
        /// Nullable Int column; the class does not check the value against any list of statuses.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobstatusId", DbType="Int")]
        public System.Nullable<int> JobstatusId
		{
			get
			{
				return this._JobstatusId;
			}
			set
			{
				if ((this._JobstatusId != value))
				{
					this.SendPropertyChanging();
					this._JobstatusId = value;
					this.SendPropertyChanged("JobstatusId");
				}
			}
		}
        /// <summary>
        /// The column is SQL DateTime, which starts at year 1753 and rounds to about three
        /// milliseconds, narrower than System.DateTime. The setter checks neither the range nor the
        /// precision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// The lifted != on DateTime? compares tick counts only. Two values with the same
				// ticks but different DateTimeKind are therefore treated as equal, and no events
				// fire.
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
        /// <summary>
        /// Independent of StartDate: nothing here requires CloseDate to fall after StartDate or to
        /// be null when StartDate is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CloseDate
		{
			get
			{
				return this._CloseDate;
			}
			set
			{
				if ((this._CloseDate != value))
				{
					this.SendPropertyChanging();
					this._CloseDate = value;
					this.SendPropertyChanged("CloseDate");
				}
			}
		}
        /// <summary>
        /// ProjectNum allows 200 characters, wider than ProjectName's 128 below; both limits exist
        /// only in DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNum", DbType="NVarChar(200)")]
        public string ProjectNum
		{
			get
			{
				return this._ProjectNum;
			}
			set
			{
				if ((this._ProjectNum != value))
				{
					this.SendPropertyChanging();
					this._ProjectNum = value;
					this.SendPropertyChanged("ProjectNum");
				}
			}
		}
        /// <summary>
        /// Capped by DbType at 128 characters, the same width used by DepartmentName and every code
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="NVarChar(128)")]
        public string ProjectName
		{
			get
			{
				return this._ProjectName;
			}
			set
			{
				if ((this._ProjectName != value))
				{
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
				}
			}
		}
        /// <summary>
        /// Comment is the widest bounded text column, at 1500 characters in DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(1500)")]
        public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
        /// <summary>
        /// Nullable Int column with no declared association to any other entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustResId", DbType="Int")]
        public System.Nullable<int> CustResId
		{
			get
			{
				return this._CustResId;
			}
			set
			{
				if ((this._CustResId != value))
				{
					this.SendPropertyChanging();
					this._CustResId = value;
					this.SendPropertyChanged("CustResId");
				}
			}
		}
        /// <summary>
        /// Because the column is Int rather than Bit, callers comparing IsReady must handle null
        /// and arbitrary integers, not just true and false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReady", DbType="Int")]
        public System.Nullable<int> IsReady
		{
			get
			{
				return this._IsReady;
			}
			set
			{
				if ((this._IsReady != value))
				{
					this.SendPropertyChanging();
					this._IsReady = value;
					this.SendPropertyChanged("IsReady");
				}
			}
		}
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so this property has no null state. The grid metadata
        /// marks it read-only, but the setter itself accepts any value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
        public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				// Plain bool comparison: toggling false to true raises both events, and setting
				// true again raises none.
				if ((this._IsCreated != value))
				{
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}
        /// <summary>
        /// Setting JobId does not touch ProjectId or any other column; each Id is written on its
        /// own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
        /// <summary>
        /// Same nullable-int pattern as JobId; null and a number count as different values, so
        /// clearing it raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
        public System.Nullable<int> ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
        /// <summary>
        /// Nullable Int with no range check; zero, negative numbers and null all pass straight
        /// through.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
        /// <summary>
        /// Capped by DbType at 255 characters; a longer message is not truncated by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
        /// <summary>
        /// Stored as free text of up to 128 characters; no Id column for a department exists on
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="NVarChar(128)")]
        public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
					this.SendPropertyChanging();
					this._DepartmentName = value;
					this.SendPropertyChanged("DepartmentName");
				}
			}
		}
        /// <summary>
        /// Each code property from Dim1Cd to TechnologyCd maps an NVarChar(128) column and follows
        /// the string comparison rule described for JobNum.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1Cd", DbType="NVarChar(128)")]
        public string Dim1Cd
		{
			get
			{
				return this._Dim1Cd;
			}
			set
			{
				if ((this._Dim1Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim1Cd = value;
					this.SendPropertyChanged("Dim1Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2Cd", DbType="NVarChar(128)")]
        public string Dim2Cd
		{
			get
			{
				return this._Dim2Cd;
			}
			set
			{
				if ((this._Dim2Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim2Cd = value;
					this.SendPropertyChanged("Dim2Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3Cd", DbType="NVarChar(128)")]
        public string Dim3Cd
		{
			get
			{
				return this._Dim3Cd;
			}
			set
			{
				if ((this._Dim3Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim3Cd = value;
					this.SendPropertyChanged("Dim3Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4Cd", DbType="NVarChar(128)")]
        public string Dim4Cd
		{
			get
			{
				return this._Dim4Cd;
			}
			set
			{
				if ((this._Dim4Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim4Cd = value;
					this.SendPropertyChanged("Dim4Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5Cd", DbType="NVarChar(128)")]
        public string Dim5Cd
		{
			get
			{
				return this._Dim5Cd;
			}
			set
			{
				if ((this._Dim5Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim5Cd = value;
					this.SendPropertyChanged("Dim5Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6Cd", DbType="NVarChar(128)")]
        public string Dim6Cd
		{
			get
			{
				return this._Dim6Cd;
			}
			set
			{
				if ((this._Dim6Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim6Cd = value;
					this.SendPropertyChanged("Dim6Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7Cd", DbType="NVarChar(128)")]
        public string Dim7Cd
		{
			get
			{
				return this._Dim7Cd;
			}
			set
			{
				if ((this._Dim7Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim7Cd = value;
					this.SendPropertyChanged("Dim7Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8Cd", DbType="NVarChar(128)")]
        public string Dim8Cd
		{
			get
			{
				return this._Dim8Cd;
			}
			set
			{
				if ((this._Dim8Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim8Cd = value;
					this.SendPropertyChanged("Dim8Cd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9Cd", DbType="NVarChar(128)")]
        public string Dim9Cd
		{
			get
			{
				return this._Dim9Cd;
			}
			set
			{
				if ((this._Dim9Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim9Cd = value;
					this.SendPropertyChanged("Dim9Cd");
				}
			}
		}
        /// <summary>
        /// Tenth and last numbered dimension code; the numbered series runs from 1 to 10 with no
        /// gaps.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10Cd", DbType="NVarChar(128)")]
        public string Dim10Cd
		{
			get
			{
				return this._Dim10Cd;
			}
			set
			{
				if ((this._Dim10Cd != value))
				{
					this.SendPropertyChanging();
					this._Dim10Cd = value;
					this.SendPropertyChanged("Dim10Cd");
				}
			}
		}
        /// <summary>
        /// The named code columns from CountryCd to TechnologyCd follow the Dim codes, in the same
        /// order as their Id columns further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="NVarChar(128)")]
        public string CountryCd
		{
			get
			{
				return this._CountryCd;
			}
			set
			{
				if ((this._CountryCd != value))
				{
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionCd", DbType="NVarChar(128)")]
        public string DivisionCd
		{
			get
			{
				return this._DivisionCd;
			}
			set
			{
				if ((this._DivisionCd != value))
				{
					this.SendPropertyChanging();
					this._DivisionCd = value;
					this.SendPropertyChanged("DivisionCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionCd", DbType="NVarChar(128)")]
        public string RegionCd
		{
			get
			{
				return this._RegionCd;
			}
			set
			{
				if ((this._RegionCd != value))
				{
					this.SendPropertyChanging();
					this._RegionCd = value;
					this.SendPropertyChanged("RegionCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformCd", DbType="NVarChar(128)")]
        public string PlatformCd
		{
			get
			{
				return this._PlatformCd;
			}
			set
			{
				if ((this._PlatformCd != value))
				{
					this.SendPropertyChanging();
					this._PlatformCd = value;
					this.SendPropertyChanged("PlatformCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelCd", DbType="NVarChar(128)")]
        public string QualityLevelCd
		{
			get
			{
				return this._QualityLevelCd;
			}
			set
			{
				if ((this._QualityLevelCd != value))
				{
					this.SendPropertyChanging();
					this._QualityLevelCd = value;
					this.SendPropertyChanged("QualityLevelCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterCd", DbType="NVarChar(128)")]
        public string ProfitCenterCd
		{
			get
			{
				return this._ProfitCenterCd;
			}
			set
			{
				if ((this._ProfitCenterCd != value))
				{
					this.SendPropertyChanging();
					this._ProfitCenterCd = value;
					this.SendPropertyChanged("ProfitCenterCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaCd", DbType="NVarChar(128)")]
        public string PracticeAreaCd
		{
			get
			{
				return this._PracticeAreaCd;
			}
			set
			{
				if ((this._PracticeAreaCd != value))
				{
					this.SendPropertyChanging();
					this._PracticeAreaCd = value;
					this.SendPropertyChanged("PracticeAreaCd");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterCd", DbType="NVarChar(128)")]
        public string ConsultingCenterCd
		{
			get
			{
				return this._ConsultingCenterCd;
			}
			set
			{
				if ((this._ConsultingCenterCd != value))
				{
					this.SendPropertyChanging();
					this._ConsultingCenterCd = value;
					this.SendPropertyChanged("ConsultingCenterCd");
				}
			}
		}
        /// <summary>
        /// Last code column; its counterpart is TechnologyId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyCd", DbType="NVarChar(128)")]
        public string TechnologyCd
		{
			get
			{
				return this._TechnologyCd;
			}
			set
			{
				if ((this._TechnologyCd != value))
				{
					this.SendPropertyChanging();
					this._TechnologyCd = value;
					this.SendPropertyChanged("TechnologyCd");
				}
			}
		}
        /// <summary>
        /// Each Id property from Dim1Id to TechnologyId maps a nullable Int column and follows the
        /// lifted-comparison rule shown for CompId. None is recomputed when its code changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1Id", DbType="Int")]
        public System.Nullable<int> Dim1Id
		{
			get
			{
				return this._Dim1Id;
			}
			set
			{
				if ((this._Dim1Id != value))
				{
					this.SendPropertyChanging();
					this._Dim1Id = value;
					this.SendPropertyChanged("Dim1Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2Id", DbType="Int")]
        public System.Nullable<int> Dim2Id
		{
			get
			{
				return this._Dim2Id;
			}
			set
			{
				if ((this._Dim2Id != value))
				{
					this.SendPropertyChanging();
					this._Dim2Id = value;
					this.SendPropertyChanged("Dim2Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3Id", DbType="Int")]
        public System.Nullable<int> Dim3Id
		{
			get
			{
				return this._Dim3Id;
			}
			set
			{
				if ((this._Dim3Id != value))
				{
					this.SendPropertyChanging();
					this._Dim3Id = value;
					this.SendPropertyChanged("Dim3Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4Id", DbType="Int")]
        public System.Nullable<int> Dim4Id
		{
			get
			{
				return this._Dim4Id;
			}
			set
			{
				if ((this._Dim4Id != value))
				{
					this.SendPropertyChanging();
					this._Dim4Id = value;
					this.SendPropertyChanged("Dim4Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5Id", DbType="Int")]
        public System.Nullable<int> Dim5Id
		{
			get
			{
				return this._Dim5Id;
			}
			set
			{
				if ((this._Dim5Id != value))
				{
					this.SendPropertyChanging();
					this._Dim5Id = value;
					this.SendPropertyChanged("Dim5Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6Id", DbType="Int")]
        public System.Nullable<int> Dim6Id
		{
			get
			{
				return this._Dim6Id;
			}
			set
			{
				if ((this._Dim6Id != value))
				{
					this.SendPropertyChanging();
					this._Dim6Id = value;
					this.SendPropertyChanged("Dim6Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7Id", DbType="Int")]
        public System.Nullable<int> Dim7Id
		{
			get
			{
				return this._Dim7Id;
			}
			set
			{
				if ((this._Dim7Id != value))
				{
					this.SendPropertyChanging();
					this._Dim7Id = value;
					this.SendPropertyChanged("Dim7Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8Id", DbType="Int")]
        public System.Nullable<int> Dim8Id
		{
			get
			{
				return this._Dim8Id;
			}
			set
			{
				if ((this._Dim8Id != value))
				{
					this.SendPropertyChanging();
					this._Dim8Id = value;
					this.SendPropertyChanged("Dim8Id");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9Id", DbType="Int")]
        public System.Nullable<int> Dim9Id
		{
			get
			{
				return this._Dim9Id;
			}
			set
			{
				if ((this._Dim9Id != value))
				{
					this.SendPropertyChanging();
					this._Dim9Id = value;
					this.SendPropertyChanged("Dim9Id");
				}
			}
		}
        /// <summary>
        /// Pairs with Dim10Cd; the value is stored exactly as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10Id", DbType="Int")]
        public System.Nullable<int> Dim10Id
		{
			get
			{
				return this._Dim10Id;
			}
			set
			{
				if ((this._Dim10Id != value))
				{
					this.SendPropertyChanging();
					this._Dim10Id = value;
					this.SendPropertyChanged("Dim10Id");
				}
			}
		}
        /// <summary>
        /// Named Ids start here and keep the code order: Country, Division, Region, Platform,
        /// QualityLevel, ProfitCenter, PracticeArea, ConsultingCenter, Technology.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
        public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
        public System.Nullable<int> DivisionId
		{
			get
			{
				return this._DivisionId;
			}
			set
			{
				if ((this._DivisionId != value))
				{
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
        public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
        public System.Nullable<int> PlatformId
		{
			get
			{
				return this._PlatformId;
			}
			set
			{
				if ((this._PlatformId != value))
				{
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
        public System.Nullable<int> QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				if ((this._QualityLevelId != value))
				{
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int")]
        public System.Nullable<int> ProfitCenterId
		{
			get
			{
				return this._ProfitCenterId;
			}
			set
			{
				if ((this._ProfitCenterId != value))
				{
					this.SendPropertyChanging();
					this._ProfitCenterId = value;
					this.SendPropertyChanged("ProfitCenterId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int")]
        public System.Nullable<int> PracticeAreaId
		{
			get
			{
				return this._PracticeAreaId;
			}
			set
			{
				if ((this._PracticeAreaId != value))
				{
					this.SendPropertyChanging();
					this._PracticeAreaId = value;
					this.SendPropertyChanged("PracticeAreaId");
				}
			}
		}
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int")]
        public System.Nullable<int> ConsultingCenterId
		{
			get
			{
				return this._ConsultingCenterId;
			}
			set
			{
				if ((this._ConsultingCenterId != value))
				{
					this.SendPropertyChanging();
					this._ConsultingCenterId = value;
					this.SendPropertyChanged("ConsultingCenterId");
				}
			}
		}
        /// <summary>
        /// Last Id column; it pairs with TechnologyCd.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int")]
        public System.Nullable<int> TechnologyId
		{
			get
			{
				return this._TechnologyId;
			}
			set
			{
				if ((this._TechnologyId != value))
				{
					this.SendPropertyChanging();
					this._TechnologyId = value;
					this.SendPropertyChanged("TechnologyId");
				}
			}
		}
        /// <summary>
        /// RefNum is the last mapped property and sits at display index 58 in the metadata.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum", DbType="NVarChar(MAX)")]
        public string RefNum
		{
			get
			{
				return this._RefNum;
			}
			set
			{
				if ((this._RefNum != value))
				{
					this.SendPropertyChanging();
					this._RefNum = value;
					this.SendPropertyChanged("RefNum");
				}
			}
		}

        /// <summary>
        /// Raised before a mapped field changes, always with the shared empty-name args. LINQ to
        /// SQL listens to it on attached entities to start tracking original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a mapped field changes, carrying the public property name so listeners know
        /// which property to refresh.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter before its assignment. It is virtual, so a subclass can extend
        /// it; an override that skips the base call stops the event from reaching any subscriber.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and the call is skipped, so an ImpJob that
			// nothing listens to can be edited freely.
			if ((this.PropertyChanging != null))
			{
				// The sender is this entity; the args carry no property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        /// <summary>
        /// Called by every setter after its assignment. Unlike the changing args, a new
        /// PropertyChangedEventArgs is built for each call so it can carry the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Listeners that read the property during this call already see the new value,
				// because the assignment happened first.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Holds attributes only: ImpJob's MetadataType points here, and these properties exist
        /// solely to carry attributes matched by name to ImpJob's properties. That is why they are
        /// typed object and never hold data. Display indices run from 0 to 58 without gaps, in
        /// declaration order, one for each mapped property.
        /// </summary>
        internal sealed class ImpJobMetadata
		{
			
			/// <summary>
			/// The private constructor prevents instances; attribute readers only inspect the
			/// members by reflection.
			/// </summary>
			private ImpJobMetadata()
			{
			}

            /// <summary>
            /// RecId is read-only in the grid, matching its database-generated key. Its header key
            /// ends in ROWID, following the field name _RowId rather than the property name.
            /// </summary>
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
            public object RecId { get; set; }

            /// <summary>
            /// ReadOnly(false) explicitly marks a property as editable. Every entry is marked this
            /// way except RecId and IsCreated, and positions rise by one per property starting from
            /// RecId at 0.
            /// </summary>
            [ReadOnly(false)]
            [ColumnDisplayIndex(1)]
            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            public object CompId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
            public object JobNum { get; set; }

            /// <summary>
            /// Some header keys carry a trailing 2 (JOBNAME2, JOBSTATUSID2, STARTDATE2,
            /// PROJECTNAME2) instead of following the plain property-name pattern, so they must be
            /// copied exactly when edited.
            /// </summary>
            [ReadOnly(false)]
            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME2")]
            public object JobName { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTNUM")]
            public object CustNum { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_RESPONSIBLEEMPNUM")]
            public object ResponsibleEmpNum { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(6)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID2")]
            public object JobstatusId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(7)]
            [ColumnHeader("IDS_COLUMNHEADER_STARTDATE2")]
            public object StartDate { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(8)]
            [ColumnHeader("IDS_COLUMNHEADER_CLOSEDATE")]
            public object CloseDate { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(9)]
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTNUM")]
            public object ProjectNum { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(10)]
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTNAME2")]
            public object ProjectName { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(11)]
            [ColumnHeader("IDS_COLUMNHEADER_COMMENT")]
            public object Comment { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(12)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTRESID")]
            public object CustResId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(13)]
            [ColumnHeader("IDS_COLUMNHEADER_ISREADY")]
            public object IsReady { get; set; }

            /// <summary>
            /// The second and last read-only entry, alongside RecId.
            /// </summary>
            [ReadOnly(true)]
            [ColumnDisplayIndex(14)]
            [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            public object IsCreated { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(15)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
            public object JobId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(16)]
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTID")]
            public object ProjectId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(17)]
            [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            public object ErrorNo { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(18)]
            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            public object ErrorMsg { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(19)]
            [ColumnHeader("IDS_COLUMNHEADER_DEPARTMENTNAME")]
            public object DepartmentName { get; set; }

            /// <summary>
            /// Code columns take indices 20 to 38: ten Dim codes followed by nine named codes, in
            /// the same order as the fields in ImpJob.
            /// </summary>
            [ReadOnly(false)]
            [ColumnDisplayIndex(20)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM1CD")]
            public object Dim1Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(21)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM2CD")]
            public object Dim2Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(22)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM3CD")]
            public object Dim3Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(23)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM4CD")]
            public object Dim4Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(24)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM5CD")]
            public object Dim5Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(25)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM6CD")]
            public object Dim6Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(26)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM7CD")]
            public object Dim7Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(27)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM8CD")]
            public object Dim8Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(28)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM9CD")]
            public object Dim9Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(29)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM10CD")]
            public object Dim10Cd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(30)]
            [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCD")]
            public object CountryCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(31)]
            [ColumnHeader("IDS_COLUMNHEADER_DIVISIONCD")]
            public object DivisionCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(32)]
            [ColumnHeader("IDS_COLUMNHEADER_REGIONCD")]
            public object RegionCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(33)]
            [ColumnHeader("IDS_COLUMNHEADER_PLATFORMCD")]
            public object PlatformCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(34)]
            [ColumnHeader("IDS_COLUMNHEADER_QUALITYLEVELCD")]
            public object QualityLevelCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(35)]
            [ColumnHeader("IDS_COLUMNHEADER_PROFITCENTERCD")]
            public object ProfitCenterCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(36)]
            [ColumnHeader("IDS_COLUMNHEADER_PRACTICEAREACD")]
            public object PracticeAreaCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(37)]
            [ColumnHeader("IDS_COLUMNHEADER_CONSULTINGCENTERCD")]
            public object ConsultingCenterCd { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(38)]
            [ColumnHeader("IDS_COLUMNHEADER_TECHNOLOGYCD")]
            public object TechnologyCd { get; set; }

            /// <summary>
            /// Id columns take indices 39 to 57, in the same order as their codes, so an Id's index
            /// is its code's index plus 19. For example, Dim1Cd is 20 and Dim1Id is 39, and
            /// TechnologyCd is 38 and TechnologyId is 57.
            /// </summary>
            [ReadOnly(false)]
            [ColumnDisplayIndex(39)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM1ID")]
            public object Dim1Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(40)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM2ID")]
            public object Dim2Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(41)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM3ID")]
            public object Dim3Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(42)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM4ID")]
            public object Dim4Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(43)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM5ID")]
            public object Dim5Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(44)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM6ID")]
            public object Dim6Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(45)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM7ID")]
            public object Dim7Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(46)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM8ID")]
            public object Dim8Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(47)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM9ID")]
            public object Dim9Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(48)]
            [ColumnHeader("IDS_COLUMNHEADER_DIM10ID")]
            public object Dim10Id { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(49)]
            [ColumnHeader("IDS_COLUMNHEADER_COUNTRYID")]
            public object CountryId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(50)]
            [ColumnHeader("IDS_COLUMNHEADER_DIVISIONID")]
            public object DivisionId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(51)]
            [ColumnHeader("IDS_COLUMNHEADER_REGIONID")]
            public object RegionId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(52)]
            [ColumnHeader("IDS_COLUMNHEADER_PLATFORMID")]
            public object PlatformId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(53)]
            [ColumnHeader("IDS_COLUMNHEADER_QUALITYLEVELID")]
            public object QualityLevelId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(54)]
            [ColumnHeader("IDS_COLUMNHEADER_PROFITCENTERID")]
            public object ProfitCenterId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(55)]
            [ColumnHeader("IDS_COLUMNHEADER_PRACTICEAREAID")]
            public object PracticeAreaId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(56)]
            [ColumnHeader("IDS_COLUMNHEADER_CONSULTINGCENTERID")]
            public object ConsultingCenterId { get; set; }

            [ReadOnly(false)]
            [ColumnDisplayIndex(57)]
            [ColumnHeader("IDS_COLUMNHEADER_TECHNOLOGYID")]
            public object TechnologyId { get; set; }

            /// <summary>
            /// RefNum closes the list at index 58. A new mapped property needs a matching entry
            /// here, at index 59; otherwise readers that honour MetadataType find no header,
            /// position or read-only flag for it.
            /// </summary>
            [ReadOnly(false)]
            [ColumnDisplayIndex(58)]
            [ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
            public object RefNum { get; set; }
		}
	}
}
