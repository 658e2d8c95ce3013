/*
 * RessProjekter maps a dbo.RessProjekter row, keyed by ProjectId, with two foreign-key
 * associations: Cust through CustomerId and EmpListBasic through ResponsibleEmpId. Each key can be
 * set directly only until its association has been loaded or assigned. After that, the key changes
 * only through the association property, whose setter copies the referenced entity's key into the
 * field. Scalar setters raise PropertyChanging before the write and PropertyChanged after it, and
 * raise nothing on an equal value.
 */
namespace WorkBook.Server.Services.Selvovo.ProjectSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// RessProjekter (dbo.RessProjekter) of the ProjectSetupDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public partial class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustomerId;

		private bool _IsActive;

		private string _ProjectDescription;

		private string _ProjectFolder;

		private int _ProjectId;

		private string _ProjectName;

		private int _ProjectNumber;

		private System.Nullable<int> _ResponsibleEmpId;

		/// <summary>
		/// This holds the Cust reference, and its HasLoadedOrAssignedValue decides whether
		/// CustomerId may still be set directly.
		/// </summary>
		private EntityRef<Cust> _Cust;

		private EntityRef<EmpListBasic> _EmpListBasic;

		public RessProjekter()
		{
			// default(EntityRef) starts with nothing loaded or assigned, so both keys stay
			// settable until an association is touched.
			this._Cust = default(EntityRef<Cust>);
			this._EmpListBasic = default(EntityRef<EmpListBasic>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="Int NOT NULL")]
		public int CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					// Once Cust is loaded or assigned, changing CustomerId alone would disagree
					// with it, so this throws ForeignKeyReferenceAlreadyHasValueException; set
					// Cust instead.
					if (this._Cust.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectDescription", DbType="NVarChar(2000)")]
		public string ProjectDescription
		{
			get
			{
				return this._ProjectDescription;
			}
			set
			{
				if ((this._ProjectDescription != value))
				{
					this.SendPropertyChanging();
					this._ProjectDescription = value;
					this.SendPropertyChanged("ProjectDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectFolder", DbType="nvarchar(200)")]
		public string ProjectFolder
		{
			get
			{
				return this._ProjectFolder;
			}
			set
			{
				if ((this._ProjectFolder != value))
				{
					this.SendPropertyChanging();
					this._ProjectFolder = value;
					this.SendPropertyChanged("ProjectFolder");
				}
			}
		}

		/// <summary>
		/// ProjectId is the key but is not database-generated, so the caller must supply it before
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjectId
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
		/// This column is NOT NULL with CanBeNull=false, whereas ProjectDescription and
		/// ProjectFolder accept null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNumber", DbType="Int NOT NULL")]
		public int ProjectNumber
		{
			get
			{
				return this._ProjectNumber;
			}
			set
			{
				if ((this._ProjectNumber != value))
				{
					this.SendPropertyChanging();
					this._ProjectNumber = value;
					this.SendPropertyChanged("ProjectNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmpId", DbType="Int")]
		public System.Nullable<int> ResponsibleEmpId
		{
			get
			{
				return this._ResponsibleEmpId;
			}
			set
			{
				if ((this._ResponsibleEmpId != value))
				{
					// The same rule as for CustomerId applies: after EmpListBasic is loaded or
					// assigned, change the employee through that property.
					if (this._EmpListBasic.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResponsibleEmpId = value;
					this.SendPropertyChanged("ResponsibleEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cust_RessProjekter", Storage="_Cust", ThisKey="CustomerId", OtherKey="CustId", IsForeignKey=true)]
		public Cust Cust
		{
			get
			{
				return this._Cust.Entity;
			}
			set
			{
				Cust previousValue = this._Cust.Entity;
				// The HasLoadedOrAssignedValue test lets even a first assignment of null through.
				// With nothing loaded, setting Cust to null marks the reference as assigned and
				// sets CustomerId to 0.
				if (((previousValue != value) || (this._Cust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cust.Entity = null;
					}
					this._Cust.Entity = value;
					if ((value != null))
					{
						// This writes the field rather than CustomerId, so the foreign-key check
						// is skipped and only PropertyChanged("Cust") is raised. For a Cust with
						// CustId 42, CustomerId becomes 42.
						this._CustomerId = value.CustId;
					}
					else
					{
						// CustomerId is not nullable, so removing the customer leaves 0 in the
						// key.
						this._CustomerId = default(int);
					}
					this.SendPropertyChanged("Cust");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmpListBasic_RessProjekter", Storage="_EmpListBasic", ThisKey="ResponsibleEmpId", OtherKey="EmpId", IsForeignKey=true)]
		public EmpListBasic EmpListBasic
		{
			get
			{
				return this._EmpListBasic.Entity;
			}
			set
			{
				EmpListBasic previousValue = this._EmpListBasic.Entity;
				if (((previousValue != value) || (this._EmpListBasic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EmpListBasic.Entity = null;
					}
					this._EmpListBasic.Entity = value;
					if ((value != null))
					{
						// The responsible employee's key follows the assigned EmpListBasic's
						// EmpId.
						this._ResponsibleEmpId = value.EmpId;
					}
					else
					{
						// ResponsibleEmpId is nullable, so removing the employee leaves null
						// rather than 0.
						this._ResponsibleEmpId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("EmpListBasic");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// This passes the same shared argument instance without a member name, as Cust and
				// EmpListBasic do.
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
