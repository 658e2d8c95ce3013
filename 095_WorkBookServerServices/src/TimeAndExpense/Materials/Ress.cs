/*
 * Maps rows of dbo.Ress, holding a resource's ID and name, and links each row to one JobMatExp by
 * matching RessID with that entity's RejectResourceId. The RessID and JobMatExp setters keep key
 * and reference consistent. Once the reference is loaded or assigned, RessID can no longer be
 * changed directly, and assigning a JobMatExp copies its RejectResourceId into the key field.
 * Property changes raise the changing and changed notifications that LINQ to SQL uses for change
 * tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int? _RessID;
		private string _RessNavn;
		/// <summary>
		/// HasLoadedOrAssignedValue on this reference becomes true once the JobMatExp has been
		/// loaded or assigned, and the RessID setter checks it.
		/// </summary>
		private EntityRef<JobMatExp> _JobMatExp;
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnRessIDChanging(int? value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    #endregion
		
		public Ress()
		{
			this._JobMatExp = default(EntityRef<JobMatExp>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills RessID as an identity, so LINQ to SQL reads it back after an insert,
		/// and UpdateCheck.Never leaves it out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int? RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					// Changing the key while the reference is loaded or assigned would let the two
					// disagree, so the setter throws instead.
					if (this._JobMatExp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the name non-null to LINQ to SQL, and UpdateCheck.Never leaves
		/// it out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_Ress", Storage="_JobMatExp", ThisKey="RessID", OtherKey="RejectResourceId", IsForeignKey=true)]
		public JobMatExp JobMatExp
		{
			get
			{
				return this._JobMatExp.Entity;
			}
			set
			{
				JobMatExp previousValue = this._JobMatExp.Entity;
				// Proceeds for a new value, and also for the same value when nothing has been
				// loaded or assigned yet, such as null on a fresh object.
				if (((previousValue != value) 
							|| (this._JobMatExp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Breaks the old link on both sides: this side's reference is cleared
						// first, then the old entity's Ress is set to null.
						this._JobMatExp.Entity = null;
						previousValue.Ress = null;
					}
					this._JobMatExp.Entity = value;
					if ((value != null))
					{
						value.Ress = this;
						// Writes the field rather than the RessID property. The property would
						// throw here, because the reference has just been assigned, and it would
						// also raise RessID notifications.
						this._RessID = value.RejectResourceId;
					}
					else
					{
						// Clearing the reference also clears the key to null.
						this._RessID = default(int?);
					}
					this.SendPropertyChanged("JobMatExp");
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
