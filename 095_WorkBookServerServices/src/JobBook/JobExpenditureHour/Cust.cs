/*
 * Maps rows of the dbo.Cust table for LINQ to SQL and raises change notifications around every
 * real property change, so a DataContext or bound UI can follow edits. CustId is both the primary
 * key and the foreign key of the RessProjekter association, matched against RessProjekter.RessID.
 * The RessProjekter setter keeps both ends linked and copies the key into CustId. Once that
 * reference has been loaded or assigned, CustId can no longer be set directly.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	
	
	/// <summary>
	/// Mapping for the SQL table "dbo.Cust"
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// no object is allocated per call, but listeners are not told which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private EntityRef<RessProjekter> _RessProjekter;

		public Cust()
		{
			this._RessProjekter = default(EntityRef<RessProjekter>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					// CustId is the foreign key behind RessProjekter, so changing it while the
					// reference is loaded or assigned would let the key and the linked entity
					// disagree; change it through RessProjekter instead.
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_RessProjekter", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				// The setter also runs when the value is unchanged but the reference has never
				// been loaded or assigned, so the first assignment, even of null, marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlink the old entity on both sides first, clearing its back reference,
						// before the new entity is attached.
						this._RessProjekter.Entity = null;
						previousValue.Cust = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Cust = this;
						// Writing the field directly bypasses the CustId setter, which would throw
						// now that the reference is assigned; no separate CustId notification is
						// raised.
						this._CustId = value.RessID;
					}
					else
					{
						// Clearing the association resets the key to 0.
						this._CustId = default(int);
					}
					this.SendPropertyChanged("RessProjekter");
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
