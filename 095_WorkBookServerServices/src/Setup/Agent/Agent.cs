/*
 * Maps the dbo.Agent table to a LINQ to SQL entity that raises change notifications, so a
 * DataContext can track its edits and RIA Services can expose it. Every scalar setter keeps one
 * order: return if the value is unchanged, call the OnXChanging hook, raise PropertyChanging,
 * store the field, raise PropertyChanged, then call OnXChanged. Schedules, parameters and
 * parameter views are child collections keyed on AgentId, and their attach and detach callbacks
 * keep each child's Agent back-reference pointing at this object. AgentSetups is a one-to-one
 * reference that the setter keeps in step from both sides, and the nested metadata class holds the
 * RIA attributes.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Agent
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.Server;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Agent.AgentMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent")]
	public partial class Agent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Metadata buddy class read only for its attributes; its property names must match the
		/// entity's so MetadataTypeAttribute can pair them.
		/// </summary>
		internal sealed class AgentMetadata
		{
			
			/// <summary>
			/// The private constructor keeps the class from being instantiated; it is only
			/// inspected through reflection.
			/// </summary>
			private AgentMetadata()
			{
			}
			
			public int AgentId { get; set; }
			
			public string AgentName { get; set; }

			/// <summary>
			/// [Include] makes RIA Services serialize the associated entities with the agent;
			/// without it the client gets the agent without this collection.
			/// </summary>
			[Include]
			public System.Data.Linq.EntitySet<AgentParameter> AgentParameters { get; set; }

			[Include]
			public System.Data.Linq.EntitySet<AgentSchedule> AgentSchedules { get; set; }

			public int AgentSetupId { get; set; }
			
			public int? ApplyToCompany { get; set; }
			
			[Include]
			public AgentSetup AgentSetups { get; set; }
			
			public string EmailNoticeTo { get; set; }
			
			public int EmailNoticeType { get; set; }
			
			public System.Nullable<System.DateTime> ExpiryDate { get; set; }
			
			public string TestEmail { get; set; }
			
			public bool TestMode { get; set; }
		}
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so setters allocate nothing for it; the empty name means the entity as a whole is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AgentId;
		
		private string _AgentName;
		
		private int _EmailNoticeType;
		
		private string _EmailNoticeTo;
		
		private System.Nullable<System.DateTime> _ExpiryDate;
		
		private bool _TestMode;
		
		private string _TestEmail;
		
		private int _AgentSetupId;
    	
		private System.Nullable<int> _ApplyToCompany;
    
		private EntitySet<AgentSchedule> _AgentSchedules;
		
		private EntitySet<AgentParameter> _AgentParameters;
		
		/// <summary>
		/// Left at its default until loaded or assigned; the AgentSetups setter uses
		/// HasLoadedOrAssignedValue to tell this state from an explicit null.
		/// </summary>
		private EntityRef<AgentSetup> _AgentSetups;
		
		private EntitySet<AgentParameterView> _AgentParameterViews;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no implementation are removed by the compiler together with their
		/// calls; implementing one in another part of the class runs it at the point shown in each
		/// setter.
		/// </summary>
		partial void OnCreated();
		partial void OnAgentIdChanging(int value);
		partial void OnAgentIdChanged();
		partial void OnAgentNameChanging(string value);
		partial void OnAgentNameChanged();
		partial void OnEmailNoticeTypeChanging(int value);
		partial void OnEmailNoticeTypeChanged();
		partial void OnEmailNoticeToChanging(string value);
		partial void OnEmailNoticeToChanged();
		partial void OnExpiryDateChanging(System.Nullable<System.DateTime> value);
		partial void OnExpiryDateChanged();
		partial void OnTestModeChanging(bool value);
		partial void OnTestModeChanged();
		partial void OnTestEmailChanging(string value);
		partial void OnTestEmailChanged();
		partial void OnAgentSetupIdChanging(int value);
		partial void OnAgentSetupIdChanged();
		partial void OnApplyToCompanyChanging(System.Nullable<int> value);
		partial void OnApplyToCompanyChanged();
		#endregion

		/// <summary>
		/// Identity column: the database assigns the value and AutoSync.OnInsert copies it back
		/// into _AgentId after the insert is submitted, so a new agent reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				// An equal value returns early, so no events fire and the row is not marked
				// changed; setting AgentId 5 to 5 does nothing.
				if ((this._AgentId != value))
				{
					this.OnAgentIdChanging(value);
					// PropertyChanging fires before the field is written so a listening
					// DataContext can keep the original value.
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
					this.OnAgentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string AgentName
		{
			get
			{
				return this._AgentName;
			}
			set
			{
				// Strings compare by value, so assigning an equal but distinct string raises no
				// events.
				if ((this._AgentName != value))
				{
					this.OnAgentNameChanging(value);
					this.SendPropertyChanging();
					this._AgentName = value;
					this.SendPropertyChanged("AgentName");
					this.OnAgentNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailNoticeType", DbType="Int NOT NULL")]
		public int EmailNoticeType
		{
			get
			{
				return this._EmailNoticeType;
			}
			set
			{
				if ((this._EmailNoticeType != value))
				{
					this.OnEmailNoticeTypeChanging(value);
					this.SendPropertyChanging();
					this._EmailNoticeType = value;
					this.SendPropertyChanged("EmailNoticeType");
					this.OnEmailNoticeTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// NText cannot be compared in SQL, so UpdateCheck.Never leaves this column out of the
		/// concurrency check LINQ to SQL adds to update and delete statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailNoticeTo", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string EmailNoticeTo
		{
			get
			{
				return this._EmailNoticeTo;
			}
			set
			{
				if ((this._EmailNoticeTo != value))
				{
					this.OnEmailNoticeToChanging(value);
					this.SendPropertyChanging();
					this._EmailNoticeTo = value;
					this.SendPropertyChanged("EmailNoticeTo");
					this.OnEmailNoticeToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				// The lifted comparison treats two nulls as equal, so clearing an already null
				// date fires nothing, while null against a date counts as a change.
				if ((this._ExpiryDate != value))
				{
					this.OnExpiryDateChanging(value);
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
					this.OnExpiryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestMode", DbType="Bit NOT NULL")]
		public bool TestMode
		{
			get
			{
				return this._TestMode;
			}
			set
			{
				if ((this._TestMode != value))
				{
					this.OnTestModeChanging(value);
					this.SendPropertyChanging();
					this._TestMode = value;
					this.SendPropertyChanged("TestMode");
					this.OnTestModeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestEmail", DbType="nvarchar(255)")]
		public string TestEmail
		{
			get
			{
				return this._TestEmail;
			}
			set
			{
				if ((this._TestEmail != value))
				{
					this.OnTestEmailChanging(value);
					this.SendPropertyChanging();
					this._TestEmail = value;
					this.SendPropertyChanged("TestEmail");
					this.OnTestEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// Key matched in the AgentSetups association; setting it here does not load or change that
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSetupId", DbType="Int NOT NULL")]
		public int AgentSetupId
		{
			get
			{
				return this._AgentSetupId;
			}
			set
			{
				if ((this._AgentSetupId != value))
				{
					this.OnAgentSetupIdChanging(value);
					this.SendPropertyChanging();
					this._AgentSetupId = value;
					this.SendPropertyChanged("AgentSetupId");
					this.OnAgentSetupIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyToCompany", DbType="Int")]
		public System.Nullable<int> ApplyToCompany
		{
			get
			{
				return this._ApplyToCompany;
			}
			set
			{
				if ((this._ApplyToCompany != value))
				{
					this.OnApplyToCompanyChanging(value);
					this.SendPropertyChanging();
					this._ApplyToCompany = value;
					this.SendPropertyChanged("ApplyToCompany");
					this.OnApplyToCompanyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSchedule", Storage="_AgentSchedules", ThisKey="AgentId", OtherKey="AgentId")]
		public EntitySet<AgentSchedule> AgentSchedules
		{
			get
			{
				return this._AgentSchedules;
			}
			set
			{
				// Assign replaces the set's contents instead of the set object, so the attach and
				// detach callbacks wired in the constructor keep running.
				this._AgentSchedules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentParameter", Storage="_AgentParameters", ThisKey="AgentId", OtherKey="AgentId")]
		public EntitySet<AgentParameter> AgentParameters
		{
			get
			{
				return this._AgentParameters;
			}
			set
			{
				this._AgentParameters.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link on AgentSetupId; IsForeignKey=false marks this side as not holding the
		/// foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSetup", Storage="_AgentSetups", ThisKey="AgentSetupId", OtherKey="AgentSetupId", IsUnique=true, IsForeignKey=false)]
		public AgentSetup AgentSetups
		{
			get
			{
				return this._AgentSetups.Entity;
			}
			set
			{
				AgentSetup previousValue = this._AgentSetups.Entity;
				// The second test lets the first assignment through even when value is null and
				// equals the unloaded default, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._AgentSetups.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this side before resetting the old setup's Agent, so both sides
						// end up unlinked.
						this._AgentSetups.Entity = null;
						previousValue.Agent = null;
					}
					this._AgentSetups.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference on the new setup so navigating from either side
						// gives the same pair.
						value.Agent = this;
					}
					this.SendPropertyChanged("AgentSetups");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentParameterView", Storage="_AgentParameterViews", ThisKey="AgentId", OtherKey="AgentId")]
		public EntitySet<AgentParameterView> AgentParameterViews
		{
			get
			{
				return this._AgentParameterViews;
			}
			set
			{
				this._AgentParameterViews.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Agent()
		{
			// Each EntitySet calls its attach or detach callback as items are added or removed,
			// keeping the children's back-references in step.
			this._AgentSchedules = new EntitySet<AgentSchedule>(new Action<AgentSchedule>(this.attach_AgentSchedules), new Action<AgentSchedule>(this.detach_AgentSchedules));
			this._AgentParameters = new EntitySet<AgentParameter>(new Action<AgentParameter>(this.attach_AgentParameters), new Action<AgentParameter>(this.detach_AgentParameters));
			this._AgentSetups = default(EntityRef<AgentSetup>);
			this._AgentParameterViews = new EntitySet<AgentParameterView>(new Action<AgentParameterView>(this.attach_AgentParameterViews), new Action<AgentParameterView>(this.detach_AgentParameterViews));
			// Runs last so a partial implementation sees initialized collections.
			OnCreated();
		}
		
		protected virtual void SendPropertyChanging()
		{
			// Skips raising when nobody subscribes; invoking a null event would throw.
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
		/// Raises PropertyChanging on this agent when a schedule is added, then points the
		/// schedule's Agent here.
		/// </summary>
		private void attach_AgentSchedules(AgentSchedule entity)
		{
			this.SendPropertyChanging();
			entity.Agent = this;
		}
		
		/// <summary>
		/// Clears the removed schedule's Agent so it no longer points at this agent.
		/// </summary>
		private void detach_AgentSchedules(AgentSchedule entity)
		{
			this.SendPropertyChanging();
			entity.Agent = null;
		}
		
		/// <summary>
		/// Same attach pattern for parameters.
		/// </summary>
		private void attach_AgentParameters(AgentParameter entity)
		{
			this.SendPropertyChanging();
			entity.Agent = this;
		}
		
		private void detach_AgentParameters(AgentParameter entity)
		{
			this.SendPropertyChanging();
			entity.Agent = null;
		}
		
		/// <summary>
		/// Same attach pattern for parameter views.
		/// </summary>
		private void attach_AgentParameterViews(AgentParameterView entity)
		{
			this.SendPropertyChanging();
			entity.Agent = this;
		}
		
		private void detach_AgentParameterViews(AgentParameterView entity)
		{
			this.SendPropertyChanging();
			entity.Agent = null;
		}
	}
}
#pragma warning restore 1591
