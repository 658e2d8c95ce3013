/*
 * Maps two LINQ to SQL entity classes onto database objects: ActiveCampaignAgentView, a flat row
 * type for a view whose properties raise no change events, and Ress, a table entity that reports
 * property changes and links rows to each other through ParentResId. In Ress the parent reference
 * (Ress1) and the child collection (Resses) keep each other in step. Setting a parent adds the row
 * to that parent's Resses, and adding or removing a child through Resses sets or clears the
 * child's parent. ParentResId can be set directly only while no parent entity has been loaded or
 * assigned.
 */
using System;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Net.Http;
using WorkBook.Agent.Interface.DataTypes;
using WorkBook.Agent.Logic.Container;
using WorkBook.Agent.Logic.Container.Helper;
using Task = WorkBook.Agent.Logic.Container.Task;
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using WorkBook.Agent.Logic.AgentComunicators;

namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
    /// <summary>
    /// Each property maps one view column; the setters just store a differing value and raise
    /// nothing, so no change tracking on these objects can rely on notifications.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActiveCampaignAgentView")]
    public class ActiveCampaignAgentView
    {
		
		private int _RessID;
		
		private string _RessNavn;
		
		private string _Email;
		
		private int _InterestGroupID;
		
		private string _GroupName;
		
		private int _InterestID;
		
		private string _InterestName;
		
		public ActiveCampaignAgentView()
		{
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
					this._RessID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
					this._RessNavn = value;
				}
			}
		}
		
		/// <summary>
		/// Email is the only string column here without NOT NULL, so rows may carry a null value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestGroupID", DbType="Int NOT NULL")]
		public int InterestGroupID
		{
			get
			{
				return this._InterestGroupID;
			}
			set
			{
				if ((this._InterestGroupID != value))
				{
					this._InterestGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this._GroupName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestID", DbType="Int NOT NULL")]
		public int InterestID
		{
			get
			{
				return this._InterestID;
			}
			set
			{
				if ((this._InterestID != value))
				{
					this._InterestID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string InterestName
		{
			get
			{
				return this._InterestName;
			}
			set
			{
				if ((this._InterestName != value))
				{
					this._InterestName = value;
				}
			}
		}
	}
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private string _AdrL1;

		private string _LandekodeID;

		private string _PostKodeID;

		private string _ByNavn;

		private string _Email;
		
		private System.Nullable<int> _ParentResId;
		
		private System.Nullable<int> _RessAnsvar;

		private EntitySet<Ress> _Resses;
		
		private EntityRef<Ress> _Ress1;
		
		public Ress()
		{
			// The EntitySet callbacks run when a row is added to or removed from Resses:
			// attach_Resses points the child's Ress1 at this row and detach_Resses clears it, so
			// the child's ParentResId follows the collection.
			this._Resses = new EntitySet<Ress>(new Action<Ress>(this.attach_Resses), new Action<Ress>(this.detach_Resses));
			this._Ress1 = default(EntityRef<Ress>);
		}
		
		/// <summary>
		/// The database generates RessID on insert, and AutoSync.OnInsert reads it back into this
		/// object after the insert. UpdateCheck.Never, here and on the other columns, keeps them
		/// out of the optimistic concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string AdrL1
		{
			get
			{
				return this._AdrL1;
			}
			set
			{
				if ((this._AdrL1 != value))
				{
					this.SendPropertyChanging();
					this._AdrL1 = value;
					this.SendPropertyChanged("AdrL1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
		public string LandekodeID
		{
			get
			{
				return this._LandekodeID;
			}
			set
			{
				if ((this._LandekodeID != value))
				{
					this.SendPropertyChanging();
					this._LandekodeID = value;
					this.SendPropertyChanged("LandekodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PostKodeID
		{
			get
			{
				return this._PostKodeID;
			}
			set
			{
				if ((this._PostKodeID != value))
				{
					this.SendPropertyChanging();
					this._PostKodeID = value;
					this.SendPropertyChanged("PostKodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ByNavn
		{
			get
			{
				return this._ByNavn;
			}
			set
			{
				if ((this._ByNavn != value))
				{
					this.SendPropertyChanging();
					this._ByNavn = value;
					this.SendPropertyChanged("ByNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				if ((this._ParentResId != value))
				{
					// Once Ress1 has been loaded or assigned, the foreign key must change through
					// Ress1, so setting a different value here throws. Setting the same value is
					// skipped by the check above and does not throw.
					if (this._Ress1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessAnsvar
		{
			get
			{
				return this._RessAnsvar;
			}
			set
			{
				if ((this._RessAnsvar != value))
				{
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
				}
			}
		}
		
		/// <summary>
		/// The children are the rows whose ParentResId equals this row's RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Ress", Storage="_Resses", ThisKey="RessID", OtherKey="ParentResId")]
		public EntitySet<Ress> Resses
		{
			get
			{
				return this._Resses;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// EntitySet instance, so the attach and detach callbacks wired in the constructor
				// stay in place.
				this._Resses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Ress", Storage="_Ress1", ThisKey="ParentResId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress1
		{
			get
			{
				return this._Ress1.Entity;
			}
			set
			{
				Ress previousValue = this._Ress1.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one, for example null on a fresh object, so the reference becomes marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._Ress1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before calling Remove. Remove runs
						// detach_Resses, which sets this.Ress1 = null again; finding Entity
						// already null and assigned makes that nested call a no-op instead of
						// repeating the removal.
						this._Ress1.Entity = null;
						previousValue.Resses.Remove(this);
					}
					// Entity is set before Add for the same reason: the nested Ress1 = value from
					// attach_Resses sees no change and returns.
					this._Ress1.Entity = value;
					if ((value != null))
					{
						value.Resses.Add(this);
						// The field is written directly because the ParentResId setter would throw
						// now that Ress1 is assigned. A parent with RessID 7 gives ParentResId 7,
						// and null clears it.
						this._ParentResId = value.RessID;
					}
					else
					{
						this._ParentResId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ress1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both raise helpers check for subscribers first, so with no listener a property set only
		/// stores the value.
		/// </summary>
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

		/// <summary>
		/// Called by the Resses EntitySet when a row is added to it; the child's Ress1 setter then
		/// records this row as its parent and copies RessID into the child's ParentResId.
		/// </summary>
		private void attach_Resses(Ress entity)
		{
			this.SendPropertyChanging();
			entity.Ress1 = this;
		}
		
		/// <summary>
		/// Called when a row leaves Resses; setting the child's Ress1 to null also sets its
		/// ParentResId to null.
		/// </summary>
		private void detach_Resses(Ress entity)
		{
			this.SendPropertyChanging();
			entity.Ress1 = null;
		}
	}
}
