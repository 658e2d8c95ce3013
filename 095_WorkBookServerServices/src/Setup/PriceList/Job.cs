/*
 * Maps rows of the dbo.Job table to objects for LINQ to SQL and tracks changes through
 * INotifyPropertyChanging and INotifyPropertyChanged. JobID is the primary key and also the key of
 * a one-to-one link to Pricelist, whose JobId it mirrors. The Pricelist setter keeps the
 * references on both sides in step and copies the key. Once that reference is loaded or assigned,
 * JobID can no longer be changed directly.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.PriceList
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
public override string ToString()
{
 // Example: JobID 12 and JobNavn "Setup" give "12 - Setup"; a null JobID concatenates as nothing,
 // giving " - Setup".
 return (this.JobID + " - " + this.JobNavn);
}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private global::System.Nullable<int> _JobID;
		
		private string _JobNavn;

	private EntityRef<Pricelist> _Pricelist;
		

		#region Extensibility Method Definitions
		#pragma warning disable 0162
		partial void OnCreated();
		partial void OnJobIDChanging(global::System.Nullable<int> value);
		partial void OnJobIDChanged();
		partial void OnJobNavnChanging(string value);
		partial void OnJobNavnChanged();
		#pragma warning restore 0162
		#endregion

		public Job()
		{
			this._Pricelist = default(EntityRef<Pricelist>);
			OnCreated();
		}

		/// <summary>
		/// This is not an identity column, so the key must be set before insert; UpdateCheck.Never
		/// leaves it out of the optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException when the key is already
					// governed by the Pricelist reference.
					if ((this._Pricelist.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; with UpdateCheck.Never, a concurrent change
		/// to the name is not detected on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_Job", Storage="_Pricelist", ThisKey="JobID", OtherKey="JobId", IsForeignKey=true)]
		public Pricelist Pricelist
		{
			get
			{
				return this._Pricelist.Entity;
			}
			set
			{
				Pricelist previousValue = this._Pricelist.Entity;
				if (((previousValue != value) 
							|| (this._Pricelist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that Pricelist.Job, when it calls back here with null,
						// finds null already stored and returns without further work.
						this._Pricelist.Entity = null;
						previousValue.Job = null;
					}
					this._Pricelist.Entity = value;
					if ((value != null))
					{
						value.Job = this;
						// Copies the pricelist's JobId into the field directly, skipping the JobID
						// setter and its exception; clearing the reference sets the key to null.
						this._JobID = value.JobId;
					}
					else
					{
						this._JobID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Pricelist");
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
