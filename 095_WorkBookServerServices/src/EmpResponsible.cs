/*
 * Maps dbo.Emp rows for LINQ to SQL as the employee a Ressource points to through RessAnsvar.
 * Setters raise PropertyChanging before writing and PropertyChanged after, so a tracking
 * DataContext records the old value first. The Ressource setter links both ends and copies the
 * key, and once a Ressource is loaded or assigned, EmpId cannot be set directly.
 */
namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.Emp as the resource's responsible employee (Ressource.RessAnsvar).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class EmpResponsible : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances: PropertyChanging always carries an empty property name, so
		/// listeners learn only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _EmpId;

		private string _EmpName;

		private EntityRef<Ressource> _Ressource;

		public EmpResponsible()
		{
			this._Ressource = default(EntityRef<Ressource>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					// Once the reference holds a Ressource the key is taken from it, so a direct
					// change is refused instead of letting key and reference disagree.
					if (this._Ressource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ressource_EmpResponsible", Storage="_Ressource", ThisKey="EmpId", OtherKey="RessAnsvar", IsForeignKey=true)]
		public Ressource Ressource
		{
			get
			{
				return this._Ressource.Entity;
			}
			set
			{
				Ressource previousValue = this._Ressource.Entity;
				// The second test also lets the setter run while nothing is loaded, so assigning
				// null to a fresh object marks the reference assigned and clears EmpId.
				if (((previousValue != value) || (this._Ressource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ressource.Entity = null;
						previousValue.EmpResponsible = null;
					}
					this._Ressource.Entity = value;
					if ((value != null))
					{
						value.EmpResponsible = this;
						// Written to the field and not through the EmpId setter, which would throw
						// now that the reference holds a value; a Ressource with RessAnsvar 12
						// leaves EmpId at 12.
						this._EmpId = value.RessAnsvar;
					}
					else
					{
						this._EmpId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Ressource");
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
