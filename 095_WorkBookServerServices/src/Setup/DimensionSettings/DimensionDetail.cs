/*
 * Maps one row of dbo.DimensionDetail to an object that LINQ to SQL can read, insert, update and
 * delete through DimensionSetupDataClassesDataContext. Each column property guards its setter with
 * an inequality check. Only on a real change does it raise PropertyChanging before writing the
 * backing field and PropertyChanged after. The context listens to the first event to keep the
 * row's original values for its UPDATE. When rows are read, LINQ to SQL fills the fields named by
 * each Storage setting directly, so loading raises neither event.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dimension value (dbo.DimensionDetail, 008's DimensionDetail) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetail")]
	public partial class DimensionDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One argument object shared by every instance and every setter. The changing event
		/// carries an empty property name, which is enough for the change tracker because it copies
		/// the whole row rather than one column. Reusing the object saves an allocation per
		/// assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DimDtlCd;

		/// <summary>
		/// Holds 0 on a new object until the database assigns the key on insert.
		/// </summary>
		private int _DimDtlId;

		/// <summary>
		/// Starts as null on a new object even though the column is mapped as not nullable.
		/// </summary>
		private string _DimDtlName;

		private int _DimDtlNum;

		private int _DimNum;

		private string _ExternalCd;

		/// <summary>
		/// The nullable fields map columns that may hold NULL. The != in their setters is lifted,
		/// so null to null raises nothing, while null to 0 counts as a change.
		/// </summary>
		private System.Nullable<int> _ExternalNum;

		private bool _IsActive;

		private bool _IsDefault;

		private System.Nullable<int> _RefDepId;

		private System.Nullable<int> _RefEmpId;

		private System.Nullable<int> _ResponsibleResourceId;

		private string _TmpCd;

		private System.Nullable<int> _TmpId;

		/// <summary>
		/// Leaves every field at its default: strings null, ints 0, flags false and nullable ints
		/// null.
		/// </summary>
		public DimensionDetail()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlCd")]
		public string DimDtlCd
		{
			get
			{
				return this._DimDtlCd;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events and
				// starts no change tracking. The same guard appears in every setter.
				if ((this._DimDtlCd != value))
				{
					this.SendPropertyChanging();
					this._DimDtlCd = value;
					this.SendPropertyChanged("DimDtlCd");
				}
			}
		}

		/// <summary>
		/// Database-generated key. On insert LINQ to SQL leaves this column out of the INSERT and
		/// copies the generated value back into the object once the submit succeeds, so the new id
		/// is read from DimDtlId afterward.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells the mapping this column holds no NULL. The setter itself does no
		/// check and accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", CanBeNull=false)]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
				}
			}
		}

		/// <summary>
		/// GetDimensionDetails returns values in this order. The column is not generated, so a
		/// value left unset goes to the database as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlNum")]
		public int DimDtlNum
		{
			get
			{
				return this._DimDtlNum;
			}
			set
			{
				if ((this._DimDtlNum != value))
				{
					this.SendPropertyChanging();
					this._DimDtlNum = value;
					this.SendPropertyChanged("DimDtlNum");
				}
			}
		}

		/// <summary>
		/// Shares its name and type with DimensionSetupView's key, but no association is mapped
		/// between them. Nothing here loads or checks that dimension.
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
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd")]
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
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}

		/// <summary>
		/// Mapped as bool rather than bool?, so a NULL in this column makes reading the row fail;
		/// the same holds for IsDefault.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDepId")]
		public System.Nullable<int> RefDepId
		{
			get
			{
				return this._RefDepId;
			}
			set
			{
				if ((this._RefDepId != value))
				{
					this.SendPropertyChanging();
					this._RefDepId = value;
					this.SendPropertyChanged("RefDepId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefEmpId")]
		public System.Nullable<int> RefEmpId
		{
			get
			{
				return this._RefEmpId;
			}
			set
			{
				if ((this._RefEmpId != value))
				{
					this.SendPropertyChanging();
					this._RefEmpId = value;
					this.SendPropertyChanged("RefEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each field write so that listeners, LINQ to SQL's change tracker among
		/// them, can record the value still in place. An object with no subscribers skips the call.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the write. It allocates a new argument each time because the name differs
		/// per property, so listeners can tell which member changed.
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
