/*
 * Maps one row of the dimension structure table to an object whose properties each mirror one
 * column, for use through a LINQ to SQL DataContext. Every property setter follows the same
 * sequence. It compares the incoming value with the stored field, and only when they differ does
 * it raise PropertyChanging, write the field and then raise PropertyChanged with the property's
 * name. These two events let a DataContext record original values before an edit and let bound
 * views refresh after it. DimNum is the primary key and is not marked as database-generated, so
 * the caller must set it before a new row is inserted.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dimension's structure (dbo.DimensionStructure) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
	public partial class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Allocated once and reused for every PropertyChanging raised by any instance, so a change
		/// costs no allocation; because it names no specific member, handlers learn only that this
		/// object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the key column; through the Storage setting LINQ to SQL reads and
		/// writes this field directly, so loading a row does not run the setter or raise any event.
		/// </summary>
		private int _DimNum;

		private string _DimName;

		private string _RefTable;

		private string _RefColumnDescription;

		private string _RefColumnId;

		private string _RefColumnJob;

		private string _RefColumnFinanceGenerel;

		private string _RefColumnFinJournalEntry;

		private string _RefColumnFinPosting;

		private string _RefColumnVendInvDtl;

		private int _DimType;

		private bool _LedgerEnableIsOptional;

		private bool _JobIsOptional;

		private bool _VouchRegJobIsOptional;

		private bool _VouchRegIntIsOptional;

		private bool _IsCompanyDependent;

		private string _CompanyIdColumn;

		private string _SelectQueryString;

		private bool _EnableEmployeeReporting;

		private System.Nullable<int> _DisplayOrder;

		private bool _EnableOnlyOnJob;

		private System.Nullable<int> _AcGridId;

		private System.Nullable<int> _BuildNo;

		private string _DevelopmentComment;

		private bool _DimTypeIsOptional;

		private bool _EnableOnSubscription;

		private string _RefColumnPipelineBudget;

		private bool _EnablePipelineBudget;

		/// <summary>
		/// Leaves every field at its default: 0 for ints, false for bools, and null for strings and
		/// nullable ints. A new instance therefore has DimNum 0 until it is assigned.
		/// </summary>
		public DimensionStructure()
		{
		}

		/// <summary>
		/// Primary key without IsDbGenerated: the value set here is the one inserted, and the
		/// DataContext identifies the object by it, so keys must be unique among the objects one
		/// context tracks.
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
				// Equal values return at once with no events. Setting 5 when the field already
				// holds 5 leaves the object unmarked; only a real change, such as 5 to 6,
				// notifies.
				if ((this._DimNum != value))
				{
					// PropertyChanging must fire while the field still holds the old value, so a
					// tracker that copies originals on this event records 5 rather than 6.
					this.SendPropertyChanging();
					this._DimNum = value;
					// Raised after the write and carries the property name, so listeners that read
					// DimNum now see the new value.
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as non-nullable in the mapping, but the setter itself
		/// still accepts null, so callers must supply a name before the row is written.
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
				// String != compares contents ordinally, so a case-only edit such as "Sales" to
				// "sales" counts as a change and raises both events, while assigning an equal
				// string does not.
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTable", CanBeNull=false)]
		public string RefTable
		{
			get
			{
				return this._RefTable;
			}
			set
			{
				if ((this._RefTable != value))
				{
					this.SendPropertyChanging();
					this._RefTable = value;
					this.SendPropertyChanged("RefTable");
				}
			}
		}

		/// <summary>
		/// Unlike DimName, RefTable and SelectQueryString, none of the RefColumn strings carries
		/// CanBeNull=false, so the mapping permits null for each of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnDescription")]
		public string RefColumnDescription
		{
			get
			{
				return this._RefColumnDescription;
			}
			set
			{
				if ((this._RefColumnDescription != value))
				{
					this.SendPropertyChanging();
					this._RefColumnDescription = value;
					this.SendPropertyChanged("RefColumnDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnId")]
		public string RefColumnId
		{
			get
			{
				return this._RefColumnId;
			}
			set
			{
				if ((this._RefColumnId != value))
				{
					this.SendPropertyChanging();
					this._RefColumnId = value;
					this.SendPropertyChanged("RefColumnId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob")]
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
					this.SendPropertyChanging();
					this._RefColumnJob = value;
					this.SendPropertyChanged("RefColumnJob");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinanceGenerel")]
		public string RefColumnFinanceGenerel
		{
			get
			{
				return this._RefColumnFinanceGenerel;
			}
			set
			{
				if ((this._RefColumnFinanceGenerel != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinanceGenerel = value;
					this.SendPropertyChanged("RefColumnFinanceGenerel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinJournalEntry")]
		public string RefColumnFinJournalEntry
		{
			get
			{
				return this._RefColumnFinJournalEntry;
			}
			set
			{
				if ((this._RefColumnFinJournalEntry != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinJournalEntry = value;
					this.SendPropertyChanged("RefColumnFinJournalEntry");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinPosting")]
		public string RefColumnFinPosting
		{
			get
			{
				return this._RefColumnFinPosting;
			}
			set
			{
				if ((this._RefColumnFinPosting != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinPosting = value;
					this.SendPropertyChanged("RefColumnFinPosting");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnVendInvDtl")]
		public string RefColumnVendInvDtl
		{
			get
			{
				return this._RefColumnVendInvDtl;
			}
			set
			{
				if ((this._RefColumnVendInvDtl != value))
				{
					this.SendPropertyChanging();
					this._RefColumnVendInvDtl = value;
					this.SendPropertyChanged("RefColumnVendInvDtl");
				}
			}
		}

		/// <summary>
		/// Plain int with no nullable wrapper: it cannot hold null, and a new instance starts at 0.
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

		/// <summary>
		/// Like every bool column here, this starts false, so an inserted row writes false for any
		/// flag the caller never sets.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompanyDependent")]
		public bool IsCompanyDependent
		{
			get
			{
				return this._IsCompanyDependent;
			}
			set
			{
				if ((this._IsCompanyDependent != value))
				{
					this.SendPropertyChanging();
					this._IsCompanyDependent = value;
					this.SendPropertyChanged("IsCompanyDependent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyIdColumn")]
		public string CompanyIdColumn
		{
			get
			{
				return this._CompanyIdColumn;
			}
			set
			{
				if ((this._CompanyIdColumn != value))
				{
					this.SendPropertyChanging();
					this._CompanyIdColumn = value;
					this.SendPropertyChanged("CompanyIdColumn");
				}
			}
		}

		/// <summary>
		/// The third string mapped as non-nullable, alongside DimName and RefTable; a freshly
		/// constructed object still holds null here until it is assigned.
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
					this.SendPropertyChanging();
					this._SelectQueryString = value;
					this.SendPropertyChanged("SelectQueryString");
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

		/// <summary>
		/// Nullable int: null is kept distinct from 0 and maps to a database NULL, whereas DimNum
		/// and DimType cannot express absence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				// Lifted != on int? decides whether events fire. Null against null counts as equal
				// and raises nothing, null against 3 or 3 against null counts as a change, and 3
				// against 3 is equal.
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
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

		/// <summary>
		/// Same nullable comparison as DisplayOrder, so clearing it to null from a number raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcGridId")]
		public System.Nullable<int> AcGridId
		{
			get
			{
				return this._AcGridId;
			}
			set
			{
				if ((this._AcGridId != value))
				{
					this.SendPropertyChanging();
					this._AcGridId = value;
					this.SendPropertyChanged("AcGridId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo")]
		public System.Nullable<int> BuildNo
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevelopmentComment")]
		public string DevelopmentComment
		{
			get
			{
				return this._DevelopmentComment;
			}
			set
			{
				if ((this._DevelopmentComment != value))
				{
					this.SendPropertyChanging();
					this._DevelopmentComment = value;
					this.SendPropertyChanged("DevelopmentComment");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnPipelineBudget")]
		public string RefColumnPipelineBudget
		{
			get
			{
				return this._RefColumnPipelineBudget;
			}
			set
			{
				if ((this._RefColumnPipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._RefColumnPipelineBudget = value;
					this.SendPropertyChanged("RefColumnPipelineBudget");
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

		/// <summary>
		/// Raised by SendPropertyChanging before any field write; a LINQ to SQL DataContext
		/// subscribes to it on the entities it tracks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each write with the changed member's name, which data-binding listeners use
		/// to refresh.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached, so an object that is never tracked or bound
		/// pays only for the comparison in each setter. It is virtual, so a derived class can
		/// intercept every pre-change notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing side, this allocates new arguments on every call, so each one
		/// carries the exact name the setter passed, such as "DisplayOrder". Those names are the
		/// property names, which in this class match the column names.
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
