/*
 * Maps rows of dbo.ActiveCampaignResourceAllocation for LINQ to SQL, linking an agent id to a
 * resource id with a synchronized flag and an optional last synchronization time. Each property
 * setter first compares the new value with the stored field. Only on a real change does it raise
 * PropertyChanging before the write and PropertyChanged with the property name after it. LINQ to
 * SQL change tracking relies on this pair of events to see edits.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActiveCampaignResourceAllocation")]
    public class ActiveCampaignResourceAllocation : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private int _Id;
		
		private int _AgentId;
		
		private int _ResourceId;
		
		private bool _Synchronized;
		
		private System.Nullable<System.DateTime> _LastSynchronization;

        public ActiveCampaignResourceAllocation()
		{
		}
		
		/// <summary>
		/// Identity column: the database assigns the value, and AutoSync.OnInsert reads it back
		/// into the entity after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the same value raises no events, so the entity is not reported as
				// modified.
				if ((this._Id != value))
				{
					// PropertyChanging must fire before the field is overwritten so that a
					// listener can still read the original value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="Int NOT NULL")]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				if ((this._AgentId != value))
				{
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

		[Column(Storage="_Synchronized", DbType="Bit NOT NULL")]
		public bool Synchronized
		{
			get
			{
				return this._Synchronized;
			}
			set
			{
				if ((this._Synchronized != value))
				{
					this.SendPropertyChanging();
					this._Synchronized = value;
					this.SendPropertyChanged("Synchronized");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSynchronization", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastSynchronization
		{
			get
			{
				return this._LastSynchronization;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, but null against
				// a date does not, so setting or clearing the date raises both events.
				if ((this._LastSynchronization != value))
				{
					this.SendPropertyChanging();
					this._LastSynchronization = value;
					this.SendPropertyChanged("LastSynchronization");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes one shared argument object whose property name is empty, instead of
				// naming the property that is about to change.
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
		/// A single static instance is reused by every SendPropertyChanging call, so no new
		/// argument object is created per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
