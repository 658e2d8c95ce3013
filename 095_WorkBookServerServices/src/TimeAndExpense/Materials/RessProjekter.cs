/*
 * Maps dbo.RessProjekter and dbo.Cust to LINQ to SQL entities with change notifications. Together
 * with Job they form a chain of one-to-one links: a Job matches a RessProjekter on ProjektID, and
 * a RessProjekter's RessID matches a Cust's CustId. In each pair, the side marked IsForeignKey
 * copies the key from the entity assigned to it. Its key setter throws once that reference is
 * loaded or assigned. Assigning either end updates the other end through mutual setter calls,
 * which stop once both sides hold each other.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RessProjekter.RessProjekterMetadata))]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every changing notification; the empty name tells listeners only that some
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;
		
		private EntityRef<Cust> _Cust;
		
		private EntityRef<Job> _Job;
		public RessProjekter()
		{
			this._Cust = default(EntityRef<Cust>);
			this._Job = default(EntityRef<Job>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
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
		/// ProjektID is both this table's primary key and the key matched to Job. Once Job is
		/// loaded or assigned it can no longer be set directly, so set the key before assigning
		/// Job, or let the Job assignment supply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
			/// <summary>
			/// The key lives on the Cust side, whose CustId must equal this RessID. Setting Cust
			/// here leaves RessID unchanged.
			/// </summary>
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_Cust", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
			public Cust Cust
			{
				get
				{
					return this._Cust.Entity;
				}
				set
				{
					Cust previousValue = this._Cust.Entity;
					// A first assignment passes even when equal to the stored value, because the
					// reference has not yet been loaded or assigned.
					if (((previousValue != value) 
								|| (this._Cust.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging();
						if ((previousValue != null))
						{
							// Clearing the own reference first means the old Cust's callback with
							// null finds null stored and stops.
							this._Cust.Entity = null;
							previousValue.RessProjekter = null;
						}
						this._Cust.Entity = value;
						if ((value != null))
						{
							// The new Cust calls back Cust = this. Because this reference already
							// holds it, the callback returns at once.
							value.RessProjekter = this;
						}
						this.SendPropertyChanged("Cust");
					}
				}
			}
		
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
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
							previousValue.RessProjekter = null;
						}
						this._Job.Entity = value;
						if ((value != null))
						{
							value.RessProjekter = this;
							// The key is copied straight to the field. For example, assigning a
							// Job with ProjektID 7 sets ProjektID to 7 and raises only the Job
							// notification.
							this._ProjektID = value.ProjektID;
						}
						else
						{
							// Removing the Job resets ProjektID, which is also this entity's
							// primary key, to 0.
							this._ProjektID = default(int);
						}
						this.SendPropertyChanged("Job");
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
		internal sealed class RessProjekterMetadata
		{

			/// <summary>
			/// Marks the Cust association for inclusion when a RessProjekter is returned by a
			/// domain service. The class only carries attributes and is tied to RessProjekter
			/// through MetadataTypeAttribute.
			/// </summary>
			[IncludeAttribute()]
			public EntitySet<Cust> Cust { get; set; }
		}
	}
    
	/// <summary>
	/// CustId is this row's primary key and also the key matched to RessProjekter.RessID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
					// After RessProjekter is loaded or assigned, CustId comes from it and cannot
					// be changed here.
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
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						previousValue.Cust = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Cust = this;
						// For example, assigning a RessProjekter with RessID 42 sets CustId to 42
						// without raising CustId events.
						this._CustId = value.RessID;
					}
					else
					{
						// Removing the RessProjekter resets CustId to 0.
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
