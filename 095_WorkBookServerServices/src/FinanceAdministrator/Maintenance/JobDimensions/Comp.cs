/*
 * Maps a row of the dbo.Comp table to an object for LINQ to SQL, with an integer key, a required
 * name and an optional short initial. Every setter does nothing when the value is unchanged.
 * Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and runs the Changed hook. CompID also serves as the foreign key to a Job's
 * SelID. Once a Job is loaded or assigned, the key follows that Job, and setting CompID directly
 * throws.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;

		private string _CompName;

		private string _CompInitial;

		private EntityRef<Job> _Job;

		#region Extensibility Method Definitions
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnCompNameChanging(string value);
		partial void OnCompNameChanged();
		partial void OnCompInitialChanging(string value);
		partial void OnCompInitialChanged();
		partial void OnJobChanging(Job value);
		partial void OnJobChanged();
		#endregion

		public Comp()
		{
			// A default EntityRef has no loaded or assigned Job yet, which leaves CompID free to
			// set.
			this._Job = default(EntityRef<Job>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					// With a Job present, CompID must keep matching its SelID, so a direct change
					// is refused.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.OnCompInitialChanging(value);
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
					this.OnCompInitialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Comp", Storage="_Job", ThisKey="CompID", OtherKey="SelID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// This also runs when both values are null but nothing was ever assigned, so a
				// first assignment of null still counts as assigned.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.OnJobChanging(value);
					this.SendPropertyChanging();
					// The previous Job is detached on both sides before the new one is linked.
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.Comp = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.Comp = this;
						// The key is written to the field, bypassing the CompID setter, which
						// would throw now that a Job is assigned; for example, a Job with SelID 42
						// gives CompID 42.
						this._CompID = value.SelID;
					}
					else
					{
						// Clearing the Job resets the key to 0.
						this._CompID = default(int);
					}
					this.SendPropertyChanged("Job");
					this.OnJobChanged();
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
