/*
 * Defines the LINQ to SQL mapping types for sales tax codes and for material expense entries, plus
 * a DataContext that exposes material-related tables, one table-valued function and several stored
 * procedures. The entity classes share one pattern: each property setter compares the new value
 * with the stored one, raises PropertyChanging, stores the value, then raises PropertyChanged with
 * the property's name, so that DataContext change tracking and bound UI see every real change.
 * JobMatExp also links to four related entities through EntityRef fields, and its setters keep
 * both ends of each link in step. Rows are read through MaterialsDataClassesDataContext, either as
 * tables or through the function and procedure wrappers.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq;
using System.Reflection;
using System.Configuration;
using WorkBook.StorageProvider;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	/// <summary>
	/// Sales tax code row with a display string that depends on SalesTaxMethodId; TaxCodeId is the
	/// mapped primary key, so a DataContext tracks instances by that value.
	/// </summary>
	[Table(Name="")]
	public class SalesTaxCustom : INotifyPropertyChanging, INotifyPropertyChanged
	{


		/// <summary>
		/// One shared, immutable args object reused for every PropertyChanging raise in this class,
		/// so no allocation happens per change; the event does not say which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _TaxCodeId;
		private string _TaxCode;
		private string _TaxCodeDescription;
		private int _LevelNumber;
		private Nullable<int> _SalesTaxMethodId;
		private string _CountyName;
		private string _StateName;

		/// <summary>
		/// Builds the display text from TaxCode plus optional parts, each added only when non-null
		/// and non-empty. Method 1 gives "TaxCode - State, County", e.g. "T1", "S", "C" becomes "T1
		/// - S, C". Method 2 prefers the description and falls back to the state, e.g. "T1",
		/// description empty, state "S" becomes "T1 - S". Any other value, including null, gives
		/// "TaxCode - Description" or just "TaxCode".
		/// </summary>
		public override string ToString()
		{
			// A null SalesTaxMethodId compares unequal to 1 and to 2 without throwing, so null
			// rows take the last branch.
			if (this.SalesTaxMethodId == 1)
				return this.TaxCode + (String.IsNullOrEmpty(this.StateName) ? "" : " - " + this.StateName) + (String.IsNullOrEmpty(this.CountyName) ? "" : ", " + this.CountyName);
			else if (this.SalesTaxMethodId == 2)
				return this.TaxCode + (String.IsNullOrEmpty(this.TaxCodeDescription) ? (String.IsNullOrEmpty(this.StateName) ? "" : " - " + this.StateName) : " - " + this.TaxCodeDescription);
			else
				return this.TaxCode + (String.IsNullOrEmpty(this.TaxCodeDescription) ? "" : " - " + this.TaxCodeDescription);
		}

		public SalesTaxCustom()
		{
			;
		}

		/// <summary>
		/// Primary key column; LINQ to SQL uses it as the identity of a tracked instance, so
		/// changing it on an attached object changes which row it stands for.
		/// </summary>
		[Column(Storage="_TaxCodeId", IsPrimaryKey=true)]
		public int TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				// Setting the same value again raises no events and marks nothing as changed.
				if ((this._TaxCodeId != value))
				{
					// Changing is raised before the field is written so a tracking DataContext can
					// record the old state; reversing the order would let it see only the new
					// value.
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
				}
			}
		}

		[Column(Storage="_TaxCode", CanBeNull=false)]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}

		[Column(Storage="_TaxCodeDescription", CanBeNull=false)]
		public string TaxCodeDescription
		{
			get
			{
				return this._TaxCodeDescription;
			}
			set
			{
				if ((this._TaxCodeDescription != value))
				{
					this.SendPropertyChanging();
					this._TaxCodeDescription = value;
					this.SendPropertyChanged("TaxCodeDescription");
				}
			}
		}

		[Column(Storage="_LevelNumber")]
		public int LevelNumber
		{
			get
			{
				return this._LevelNumber;
			}
			set
			{
				if ((this._LevelNumber != value))
				{
					this.SendPropertyChanging();
					this._LevelNumber = value;
					this.SendPropertyChanged("LevelNumber");
				}
			}
		}

		/// <summary>
		/// Nullable because the column allows NULL; ToString treats null like any method other than
		/// 1 or 2.
		/// </summary>
		[Column(Storage="_SalesTaxMethodId")]
		public Nullable<int> SalesTaxMethodId
		{
			get
			{
				return this._SalesTaxMethodId;
			}
			set
			{
				if ((this._SalesTaxMethodId != value))
				{
					this.SendPropertyChanging();
					this._SalesTaxMethodId = value;
					this.SendPropertyChanged("SalesTaxMethodId");
				}
			}
		}

		[Column(Storage="_CountyName", CanBeNull=false)]
		public string CountyName
		{
			get
			{
				return this._CountyName;
			}
			set
			{
				if ((this._CountyName != value))
				{
					this.SendPropertyChanging();
					this._CountyName = value;
					this.SendPropertyChanged("CountyName");
				}
			}
		}

		[Column(Storage="_StateName", CanBeNull=false)]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised only when a handler is attached; a DataContext attaches one for objects it
		/// tracks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object per call carries the property name, unlike the shared Changing args.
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

namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
	/// <summary>
	/// LINQ to SQL context for the wbMaterials database; table properties return deferred queries,
	/// while the procedure wrappers run as soon as they are called.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class MaterialsDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built from the mapping attributes on this class and the entity classes, and shared by
		/// every context created through the constructors that take no mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the "ConnectionString" entry from the application configuration; if that entry is
		/// missing, the indexer returns null and reading ConnectionString throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public MaterialsDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		public MaterialsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// With a caller-supplied IDbConnection, the caller owns that connection and its lifetime.
		/// </summary>
		public MaterialsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// Overloads that take a mapping source use it in place of the shared attribute-based one.
		/// </summary>
		public MaterialsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public MaterialsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// Each table property calls GetTable on every access; the result is a query root, and
		/// nothing is read until it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<JobMatExp> JobMatExps
		{
			get
			{
				return this.GetTable<JobMatExp>();
			}
		}
		/// <summary>
		/// Rows of this type come from the GetJobListForMaterialEntry function rather than from a
		/// named table.
		/// </summary>
		public System.Data.Linq.Table<JobListForMaterialEntry> JobListForMaterialEntries
		{
			get
			{
				return this.GetTable<JobListForMaterialEntry>();
			}
		}
		public System.Data.Linq.Table<wbMaterials> wbMaterials
		{
			get
			{
				return this.GetTable<wbMaterials>();
			}
		}
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		public System.Data.Linq.Table<JobMatExpApprover> JobMatExpApprovers
		{
			get
			{
				return this.GetTable<JobMatExpApprover>();
			}
		}
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		public System.Data.Linq.Table<JobMaterialList> JobMaterialLists
		{
			get
			{
				return this.GetTable<JobMaterialList>();
			}
		}
		/// <summary>
		/// IsComposable maps this to a table-valued function, so the result can be filtered,
		/// ordered or joined further and is sent to SQL only when enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobListForMaterialEntry", IsComposable=true)]
		public IQueryable<JobListForMaterialEntry> GetJobListForMaterialEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			// GetCurrentMethod hands this method's metadata to LINQ to SQL, which reads the
			// Function and Parameter attributes to build the call; a null uID is passed as SQL
			// NULL.
			return this.CreateMethodCallQuery<JobListForMaterialEntry>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}
		/// <summary>
		/// Runs the stored procedure immediately with the user id and entry id and returns its
		/// integer return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpApprove")]
		public int JobMatExpApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMatExpId);
			// ReturnValue holds the procedure's return code, cast to int here; it is not a row
			// count.
			return ((int)(result.ReturnValue));
		}
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpDelete")]
		public int JobMatExpDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId)
		{
			// Same call shape as JobMatExpApprove, against dbo.JobMatExpDelete.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMatExpId);
			return ((int)(result.ReturnValue));
		}
		/// <summary>
		/// Copies an existing entry; the id of the new entry comes back through the ref parameter,
		/// which the procedure treats as an output parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpDuplicate")]
		public int JobMatExpDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyFromJobMatExpId", DbType="Int")] System.Nullable<int> copyFromJobMatExpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobMatExpId", DbType="Int")] ref System.Nullable<int> newJobMatExpId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyFromJobMatExpId, newJobMatExpId);
			// Parameter positions are zero-based in argument order: uID is 0, copyFromJobMatExpId
			// is 1, newJobMatExpId is 2, so index 2 reads back the output value.
			newJobMatExpId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		/// <summary>
		/// Creates an entry for a resource and job; the new id comes back through the ref parameter
		/// jobMatExpId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpAdd")]
		public int JobMatExpAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMatExpId", DbType="Int")] ref System.Nullable<int> jobMatExpId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, jobMatExpId);
			// jobMatExpId is the fourth argument, so its output value is read at index 3.
			jobMatExpId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}

	/// <summary>
	/// Material expense entry mapped to dbo.JobMatExp; scalar columns follow the shared setter
	/// pattern, and four one-to-one associations load the related material, job, approver record
	/// and rejecting resource.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatExp")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobMatExp.JobMatExpMetadata))]
	public class JobMatExp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private System.Nullable<int> _JobID;
		private System.Nullable<int> _MatID;
		private string _MatDescription;
		private System.Nullable<System.DateTime> _MatDate;
		private System.Nullable<int> _RessID;
		private System.Nullable<decimal> _Qty;
		private string _MatSuppText;
		private int _ApprovalStatus;
		private int _JournNo;
		private System.Nullable<int> _RejectResourceId;
		private string _RejectComment;
		private System.Nullable<System.DateTime> _RejectDate;
		private EntityRef<wbMaterials> _wbMaterial;
		private EntityRef<Job> _Job;
		private EntityRef<JobMatExpApprover> _JobMatExpApprover;
		private EntityRef<Ress> _Ress;
		/// <summary>
		/// Each EntityRef starts at its default, with no entity and HasLoadedOrAssignedValue false;
		/// the association setters rely on that flag so that a first assignment, even of null,
		/// still runs.
		/// </summary>
		public JobMatExp()
		{
			this._wbMaterial = default(EntityRef<wbMaterials>);
			this._Job = default(EntityRef<Job>);
			this._JobMatExpApprover = default(EntityRef<JobMatExpApprover>);
			this._Ress = default(EntityRef<Ress>);
		}
		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert makes SubmitChanges read the
		/// generated value back into ID after an insert, so new instances carry 0 until then.
		/// </summary>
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int")]
		public System.Nullable<int> MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="NVarChar(MAX)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MatDate
		{
			get
			{
				return this._MatDate;
			}
			set
			{
				if ((this._MatDate != value))
				{
					this.SendPropertyChanging();
					this._MatDate = value;
					this.SendPropertyChanged("MatDate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int")]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		/// <summary>
		/// Stored as SQL money and exposed as decimal; null when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSuppText", DbType="NVarChar(MAX)")]
		public string MatSuppText
		{
			get
			{
				return this._MatSuppText;
			}
			set
			{
				if ((this._MatSuppText != value))
				{
					this.SendPropertyChanging();
					this._MatSuppText = value;
					this.SendPropertyChanged("MatSuppText");
				}
			}
		}
		/// <summary>
		/// NOT NULL column held in a plain int, so a new instance starts at 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
		public int ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectResourceId", DbType="Int")]
		public System.Nullable<int> RejectResourceId
		{
			get
			{
				return this._RejectResourceId;
			}
			set
			{
				if ((this._RejectResourceId != value))
				{
					this.SendPropertyChanging();
					this._RejectResourceId = value;
					this.SendPropertyChanged("RejectResourceId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectComment", DbType="NVarChar(MAX)")]
		public string RejectComment
		{
			get
			{
				return this._RejectComment;
			}
			set
			{
				if ((this._RejectComment != value))
				{
					this.SendPropertyChanging();
					this._RejectComment = value;
					this.SendPropertyChanged("RejectComment");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RejectDate
		{
			get
			{
				return this._RejectDate;
			}
			set
			{
				if ((this._RejectDate != value))
				{
					this.SendPropertyChanging();
					this._RejectDate = value;
					this.SendPropertyChanged("RejectDate");
				}
			}
		}
		/// <summary>
		/// One-to-one link matched on MatID on both sides. The setter detaches the old material,
		/// attaches the new one and sets the JobMatExp back-reference on each, so both ends agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_wbMaterials", Storage="_wbMaterial", ThisKey="MatID", OtherKey="MatID", IsUnique=true, IsForeignKey=false)]
		public wbMaterials wbMaterial
		{
			get
			{
				return this._wbMaterial.Entity;
			}
			set
			{
				wbMaterials previousValue = this._wbMaterial.Entity;
				// The update also runs when nothing has been loaded or assigned yet, so assigning
				// null to a fresh entry still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._wbMaterial.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The own slot is cleared before the old entity's back-reference is reset, so
					// the link is removed from both ends before the new value is stored.
					if ((previousValue != null))
					{
						this._wbMaterial.Entity = null;
						previousValue.JobMatExp = null;
					}
					this._wbMaterial.Entity = value;
					// The back-reference is set only for a non-null value; assigning null just
					// detaches.
					if ((value != null))
					{
						value.JobMatExp = this;
					}
					this.SendPropertyChanged("wbMaterial");
				}
			}
		}
		/// <summary>
		/// Matched on JobID on both sides, with the same detach-then-attach steps as wbMaterial.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_Job", Storage="_Job", ThisKey="JobID", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.JobMatExp = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.JobMatExp = this;
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		/// <summary>
		/// Keyed from this entry's ID to the approver's JobMatExpId, so the approver record points
		/// at the entry and not the other way round.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_JobMatExpApprover", Storage="_JobMatExpApprover", ThisKey="ID", OtherKey="JobMatExpId", IsUnique=true, IsForeignKey=false)]
		public JobMatExpApprover JobMatExpApprover
		{
			get
			{
				return this._JobMatExpApprover.Entity;
			}
			set
			{
				JobMatExpApprover previousValue = this._JobMatExpApprover.Entity;
				if (((previousValue != value) 
							|| (this._JobMatExpApprover.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobMatExpApprover.Entity = null;
						previousValue.JobMatExp = null;
					}
					this._JobMatExpApprover.Entity = value;
					if ((value != null))
					{
						value.JobMatExp = this;
					}
					this.SendPropertyChanged("JobMatExpApprover");
				}
			}
		}
		/// <summary>
		/// The related Ress is the one whose RessID equals RejectResourceId, the rejecting
		/// resource, not the entry's own RessID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_Ress", Storage="_Ress", ThisKey="RejectResourceId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.JobMatExp = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.JobMatExp = this;
					}
					this.SendPropertyChanged("Ress");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Used by every scalar and association setter; nothing is raised when no handler is
		/// attached.
		/// </summary>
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
		/// Attached through MetadataTypeAttribute; its properties are matched to JobMatExp's by
		/// name and only add attributes.
		/// </summary>
		internal sealed class JobMatExpMetadata
		{

			/// <summary>
			/// Include tells the domain service to send the associated Job along with each
			/// JobMatExp it returns; the three Include properties below do the same for their
			/// associations of the same name.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
			public EntitySet<Job> Job { get; set; }

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
			public EntitySet<wbMaterials> wbMaterial { get; set; }

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
			public EntitySet<JobMatExpApprover> JobMatExpApprover { get; set; }

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
			public EntitySet<Ress> Ress { get; set; }
		}
	}

	/// <summary>
	/// Result row of the GetJobListForMaterialEntry function, keyed by job id.
	/// </summary>
	[Table(Name="")]
	public class JobListForMaterialEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _JobId;
		private string _JobText;
		public JobListForMaterialEntry()
		{
			;
		}
		/// <summary>
		/// Maps the result column JobId to the property JobID; change events use the property
		/// spelling "JobID".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobId", Storage="_JobId", IsPrimaryKey=true)]
		public int JobID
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
					this.SendPropertyChanged("JobID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", CanBeNull=false)]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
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
		/// Formats as "id - text", e.g. JobID 42 and JobText "Fit-out" give "42 - Fit-out"; a null
		/// JobText leaves "42 - ".
		/// </summary>
		public override string ToString()
		{
			return this.JobID + " - " + this.JobText;
		}
	}
}
