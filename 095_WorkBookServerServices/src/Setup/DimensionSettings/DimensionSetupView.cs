/*
 * Maps one row of the view dbo.DimensionSetupView: one dimension's settings, keyed by DimNum.
 * GetDimensionSetupViews reads these rows, and UpdateDimensionSetupView or DimensionUpdate writes
 * them back. Each column property guards its setter with an inequality check and raises
 * PropertyChanging before and PropertyChanged after the write. The first lets LINQ to SQL keep the
 * original values, and the second tells other listeners which member changed. Reading a row fills
 * the Storage fields directly and raises no events. Most columns are non-nullable bools, so the
 * view must deliver a value in each.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dimension's setup (the view dbo.DimensionSetupView, as the subscription setup maps it) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionSetupView")]
	public partial class DimensionSetupView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared argument for every PropertyChanging this type raises. The empty name suffices
		/// because the change tracker copies the whole row on its first change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Key of the row: DimensionUpdate, GetDimensionSetupViewByDimNum and LINQ to SQL's
		/// identity cache all find a dimension by this number.
		/// </summary>
		private int _DimNum;

		/// <summary>
		/// IsDimensionNameConflict compares proposed names against this column.
		/// </summary>
		private string _DimName;

		private string _DimTypeDescr;

		/// <summary>
		/// The bool fields from here on are plain columns. No member of this class derives one flag
		/// from another or checks them against each other, so each is written exactly as set,
		/// independent of similarly named flags.
		/// </summary>
		private bool _AllowCrossCompanyValues;

		private bool _CompanyDefaultAvailable;

		private bool _CompanyDefaultEnable;

		private bool _ConsolidatedInvoiceAllowed;

		private bool _ConsolidatedInvoiceEnable;

		private bool _CrossCompanyValuesEnable;

		private bool _CustomerDefaultAvailable;

		private bool _CustomerDefaultEnable;

		private string _DimComment;

		private int _DimType;

		private bool _DimTypeIsOptional;

		/// <summary>
		/// The only nullable int here: a dimension may lack a display order, and such rows sort
		/// first in GetDimensionSetupViews.
		/// </summary>
		private System.Nullable<int> _DisplayOrder;

		private bool _EmployeeReportingEnable;

		/// <summary>
		/// EmployeeReportingEnable and EnableEmployeeReporting are two separate columns, mapped,
		/// tracked and copied by DimensionUpdate independently of each other.
		/// </summary>
		private bool _EnableEmployeeReporting;

		private bool _EnableOnlyOnJob;

		private bool _EnableOnSubscription;

		private bool _EnablePipelineBudget;

		/// <summary>
		/// May be null; no length or format is checked here.
		/// </summary>
		private string _ExtSysRef;

		private bool _IsActive;

		private bool _JobEnable;

		private bool _JobIsOptional;

		private bool _JobMandatory;

		private bool _LedgerEnable;

		private bool _LedgerEnableIsOptional;

		private bool _PipelineEnable;

		private bool _PipelineMandatory;

		/// <summary>
		/// SourceRecordSource is nullable text, copied by DimensionUpdate like every other non-key
		/// column.
		/// </summary>
		private string _SourceRecordSource;

		private int _SourceType;

		private string _SourceTypeDescr;

		private bool _SubscriptionDefaultAvailable;

		private bool _SubscriptionDefaultEnable;

		private bool _TaskListAllowed;

		private bool _TaskListEnable;

		private bool _VouchRegIntEnable;

		private bool _VouchRegIntIsOptional;

		private bool _VouchRegJobEnable;

		private bool _VouchRegJobIsOptional;

		/// <summary>
		/// A new object has DimNum 0, null strings despite the CanBeNull=false mappings,
		/// DisplayOrder null and every flag false.
		/// </summary>
		public DimensionSetupView()
		{
		}

		/// <summary>
		/// Mapped as the key but not generated by the database, so LINQ to SQL takes DimNum from
		/// the object as given. It is the one member DimensionUpdate leaves uncopied.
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
				// Because DimNum is the key, changing it on an object the context tracks alters
				// the object's identity, which LINQ to SQL rejects with an exception at submit.
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as never NULL for the mapping, but the setter does not
		/// check, so a null name is left to the database's own rules.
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
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}

		/// <summary>
		/// Also mapped as not nullable. DimensionUpdate writes it back from the client's copy like
		/// any other non-key column, even though it is descriptive text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimTypeDescr", CanBeNull=false)]
		public string DimTypeDescr
		{
			get
			{
				return this._DimTypeDescr;
			}
			set
			{
				if ((this._DimTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._DimTypeDescr = value;
					this.SendPropertyChanged("DimTypeDescr");
				}
			}
		}

		/// <summary>
		/// Like every bool column here, a NULL from the view cannot be read into this member, and
		/// LINQ to SQL throws while reading such a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCrossCompanyValues")]
		public bool AllowCrossCompanyValues
		{
			get
			{
				return this._AllowCrossCompanyValues;
			}
			set
			{
				if ((this._AllowCrossCompanyValues != value))
				{
					this.SendPropertyChanging();
					this._AllowCrossCompanyValues = value;
					this.SendPropertyChanged("AllowCrossCompanyValues");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyDefaultAvailable")]
		public bool CompanyDefaultAvailable
		{
			get
			{
				return this._CompanyDefaultAvailable;
			}
			set
			{
				if ((this._CompanyDefaultAvailable != value))
				{
					this.SendPropertyChanging();
					this._CompanyDefaultAvailable = value;
					this.SendPropertyChanged("CompanyDefaultAvailable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyDefaultEnable")]
		public bool CompanyDefaultEnable
		{
			get
			{
				return this._CompanyDefaultEnable;
			}
			set
			{
				if ((this._CompanyDefaultEnable != value))
				{
					this.SendPropertyChanging();
					this._CompanyDefaultEnable = value;
					this.SendPropertyChanged("CompanyDefaultEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidatedInvoiceAllowed")]
		public bool ConsolidatedInvoiceAllowed
		{
			get
			{
				return this._ConsolidatedInvoiceAllowed;
			}
			set
			{
				if ((this._ConsolidatedInvoiceAllowed != value))
				{
					this.SendPropertyChanging();
					this._ConsolidatedInvoiceAllowed = value;
					this.SendPropertyChanged("ConsolidatedInvoiceAllowed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidatedInvoiceEnable")]
		public bool ConsolidatedInvoiceEnable
		{
			get
			{
				return this._ConsolidatedInvoiceEnable;
			}
			set
			{
				if ((this._ConsolidatedInvoiceEnable != value))
				{
					this.SendPropertyChanging();
					this._ConsolidatedInvoiceEnable = value;
					this.SendPropertyChanged("ConsolidatedInvoiceEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrossCompanyValuesEnable")]
		public bool CrossCompanyValuesEnable
		{
			get
			{
				return this._CrossCompanyValuesEnable;
			}
			set
			{
				if ((this._CrossCompanyValuesEnable != value))
				{
					this.SendPropertyChanging();
					this._CrossCompanyValuesEnable = value;
					this.SendPropertyChanged("CrossCompanyValuesEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerDefaultAvailable")]
		public bool CustomerDefaultAvailable
		{
			get
			{
				return this._CustomerDefaultAvailable;
			}
			set
			{
				if ((this._CustomerDefaultAvailable != value))
				{
					this.SendPropertyChanging();
					this._CustomerDefaultAvailable = value;
					this.SendPropertyChanged("CustomerDefaultAvailable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerDefaultEnable")]
		public bool CustomerDefaultEnable
		{
			get
			{
				return this._CustomerDefaultEnable;
			}
			set
			{
				if ((this._CustomerDefaultEnable != value))
				{
					this.SendPropertyChanging();
					this._CustomerDefaultEnable = value;
					this.SendPropertyChanged("CustomerDefaultEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimComment")]
		public string DimComment
		{
			get
			{
				return this._DimComment;
			}
			set
			{
				if ((this._DimComment != value))
				{
					this.SendPropertyChanging();
					this._DimComment = value;
					this.SendPropertyChanged("DimComment");
				}
			}
		}

		/// <summary>
		/// DimType is an int mapped beside its text DimTypeDescr. Nothing here keeps the two in
		/// step, so a DimensionUpdate writes whichever pair the client sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimType")]
		public int DimType
		{
			get
			{
				return this._DimType;
			}
			set
			{
				if ((this._DimType != value))
				{
					this.SendPropertyChanging();
					this._DimType = value;
					this.SendPropertyChanged("DimType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimTypeIsOptional")]
		public bool DimTypeIsOptional
		{
			get
			{
				return this._DimTypeIsOptional;
			}
			set
			{
				if ((this._DimTypeIsOptional != value))
				{
					this.SendPropertyChanging();
					this._DimTypeIsOptional = value;
					this.SendPropertyChanged("DimTypeIsOptional");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				// A lifted != on int?: null to 1 counts as a change, while null to null does not,
				// so clearing an already empty order raises no events.
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeReportingEnable")]
		public bool EmployeeReportingEnable
		{
			get
			{
				return this._EmployeeReportingEnable;
			}
			set
			{
				if ((this._EmployeeReportingEnable != value))
				{
					this.SendPropertyChanging();
					this._EmployeeReportingEnable = value;
					this.SendPropertyChanged("EmployeeReportingEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableEmployeeReporting")]
		public bool EnableEmployeeReporting
		{
			get
			{
				return this._EnableEmployeeReporting;
			}
			set
			{
				if ((this._EnableEmployeeReporting != value))
				{
					this.SendPropertyChanging();
					this._EnableEmployeeReporting = value;
					this.SendPropertyChanged("EnableEmployeeReporting");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableOnlyOnJob")]
		public bool EnableOnlyOnJob
		{
			get
			{
				return this._EnableOnlyOnJob;
			}
			set
			{
				if ((this._EnableOnlyOnJob != value))
				{
					this.SendPropertyChanging();
					this._EnableOnlyOnJob = value;
					this.SendPropertyChanged("EnableOnlyOnJob");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableOnSubscription")]
		public bool EnableOnSubscription
		{
			get
			{
				return this._EnableOnSubscription;
			}
			set
			{
				if ((this._EnableOnSubscription != value))
				{
					this.SendPropertyChanging();
					this._EnableOnSubscription = value;
					this.SendPropertyChanged("EnableOnSubscription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePipelineBudget")]
		public bool EnablePipelineBudget
		{
			get
			{
				return this._EnablePipelineBudget;
			}
			set
			{
				if ((this._EnablePipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._EnablePipelineBudget = value;
					this.SendPropertyChanged("EnablePipelineBudget");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtSysRef")]
		public string ExtSysRef
		{
			get
			{
				return this._ExtSysRef;
			}
			set
			{
				if ((this._ExtSysRef != value))
				{
					this.SendPropertyChanging();
					this._ExtSysRef = value;
					this.SendPropertyChanged("ExtSysRef");
				}
			}
		}

		/// <summary>
		/// No query in the domain service filters on IsActive, so inactive dimensions are returned
		/// along with active ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEnable")]
		public bool JobEnable
		{
			get
			{
				return this._JobEnable;
			}
			set
			{
				if ((this._JobEnable != value))
				{
					this.SendPropertyChanging();
					this._JobEnable = value;
					this.SendPropertyChanged("JobEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsOptional")]
		public bool JobIsOptional
		{
			get
			{
				return this._JobIsOptional;
			}
			set
			{
				if ((this._JobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._JobIsOptional = value;
					this.SendPropertyChanged("JobIsOptional");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._JobMandatory = value;
					this.SendPropertyChanged("JobMandatory");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerEnable")]
		public bool LedgerEnable
		{
			get
			{
				return this._LedgerEnable;
			}
			set
			{
				if ((this._LedgerEnable != value))
				{
					this.SendPropertyChanging();
					this._LedgerEnable = value;
					this.SendPropertyChanged("LedgerEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerEnableIsOptional")]
		public bool LedgerEnableIsOptional
		{
			get
			{
				return this._LedgerEnableIsOptional;
			}
			set
			{
				if ((this._LedgerEnableIsOptional != value))
				{
					this.SendPropertyChanging();
					this._LedgerEnableIsOptional = value;
					this.SendPropertyChanged("LedgerEnableIsOptional");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEnable")]
		public bool PipelineEnable
		{
			get
			{
				return this._PipelineEnable;
			}
			set
			{
				if ((this._PipelineEnable != value))
				{
					this.SendPropertyChanging();
					this._PipelineEnable = value;
					this.SendPropertyChanged("PipelineEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineMandatory")]
		public bool PipelineMandatory
		{
			get
			{
				return this._PipelineMandatory;
			}
			set
			{
				if ((this._PipelineMandatory != value))
				{
					this.SendPropertyChanging();
					this._PipelineMandatory = value;
					this.SendPropertyChanged("PipelineMandatory");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceRecordSource")]
		public string SourceRecordSource
		{
			get
			{
				return this._SourceRecordSource;
			}
			set
			{
				if ((this._SourceRecordSource != value))
				{
					this.SendPropertyChanging();
					this._SourceRecordSource = value;
					this.SendPropertyChanged("SourceRecordSource");
				}
			}
		}

		/// <summary>
		/// SourceType and SourceTypeDescr are independent columns to this class; DimensionUpdate
		/// writes both as sent, and nothing here derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceType")]
		public int SourceType
		{
			get
			{
				return this._SourceType;
			}
			set
			{
				if ((this._SourceType != value))
				{
					this.SendPropertyChanging();
					this._SourceType = value;
					this.SendPropertyChanged("SourceType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceTypeDescr")]
		public string SourceTypeDescr
		{
			get
			{
				return this._SourceTypeDescr;
			}
			set
			{
				if ((this._SourceTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._SourceTypeDescr = value;
					this.SendPropertyChanged("SourceTypeDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionDefaultAvailable")]
		public bool SubscriptionDefaultAvailable
		{
			get
			{
				return this._SubscriptionDefaultAvailable;
			}
			set
			{
				if ((this._SubscriptionDefaultAvailable != value))
				{
					this.SendPropertyChanging();
					this._SubscriptionDefaultAvailable = value;
					this.SendPropertyChanged("SubscriptionDefaultAvailable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionDefaultEnable")]
		public bool SubscriptionDefaultEnable
		{
			get
			{
				return this._SubscriptionDefaultEnable;
			}
			set
			{
				if ((this._SubscriptionDefaultEnable != value))
				{
					this.SendPropertyChanging();
					this._SubscriptionDefaultEnable = value;
					this.SendPropertyChanged("SubscriptionDefaultEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskListAllowed")]
		public bool TaskListAllowed
		{
			get
			{
				return this._TaskListAllowed;
			}
			set
			{
				if ((this._TaskListAllowed != value))
				{
					this.SendPropertyChanging();
					this._TaskListAllowed = value;
					this.SendPropertyChanged("TaskListAllowed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskListEnable")]
		public bool TaskListEnable
		{
			get
			{
				return this._TaskListEnable;
			}
			set
			{
				if ((this._TaskListEnable != value))
				{
					this.SendPropertyChanging();
					this._TaskListEnable = value;
					this.SendPropertyChanged("TaskListEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegIntEnable")]
		public bool VouchRegIntEnable
		{
			get
			{
				return this._VouchRegIntEnable;
			}
			set
			{
				if ((this._VouchRegIntEnable != value))
				{
					this.SendPropertyChanging();
					this._VouchRegIntEnable = value;
					this.SendPropertyChanged("VouchRegIntEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegIntIsOptional")]
		public bool VouchRegIntIsOptional
		{
			get
			{
				return this._VouchRegIntIsOptional;
			}
			set
			{
				if ((this._VouchRegIntIsOptional != value))
				{
					this.SendPropertyChanging();
					this._VouchRegIntIsOptional = value;
					this.SendPropertyChanged("VouchRegIntIsOptional");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegJobEnable")]
		public bool VouchRegJobEnable
		{
			get
			{
				return this._VouchRegJobEnable;
			}
			set
			{
				if ((this._VouchRegJobEnable != value))
				{
					this.SendPropertyChanging();
					this._VouchRegJobEnable = value;
					this.SendPropertyChanged("VouchRegJobEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegJobIsOptional")]
		public bool VouchRegJobIsOptional
		{
			get
			{
				return this._VouchRegJobIsOptional;
			}
			set
			{
				if ((this._VouchRegJobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._VouchRegJobIsOptional = value;
					this.SendPropertyChanged("VouchRegJobIsOptional");
				}
			}
		}

		/// <summary>
		/// For objects the context tracks, LINQ to SQL's change tracker subscribes here to learn of
		/// the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual so a subclass can change how notification happens. The call is
		/// skipped when nothing subscribes, so setters on such an object cost only the field write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates a new argument naming the property, for example "DisplayOrder", so listeners
		/// can tell which member changed, unlike the changing event.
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
