/*
 * Maps one row of dbo.AgentSetup to a LINQ to SQL entity whose primary key, AgentSetupId, is also
 * the foreign key to a single Agent, which makes the pair one-to-one. Column setters share one
 * sequence: return if unchanged, call the Changing hook, raise PropertyChanging, store the field,
 * raise PropertyChanged, then call the Changed hook. Assigning Agent copies the agent's
 * AgentSetupId into the key and points the agent's AgentSetups property back at this object. Once
 * that reference is loaded or assigned, the key cannot be changed directly. The nested metadata
 * class adds attributes for the domain service, including the request to include the related
 * Agent.
 */
namespace WorkBook.Server.Services.Setup.Agent
{
    using System;
	using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
   
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSetup")]
    [MetadataTypeAttribute(typeof(AgentSetup.AgentSetupMetadata))]
    public partial class AgentSetup : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute carrier for MetadataTypeAttribute; it holds no data, and its private
        /// constructor keeps it from being created.
        /// </summary>
        internal sealed class AgentSetupMetadata
        {	
            
			
			private AgentSetupMetadata()
            {
            }
            
            /// <summary>
            /// Include asks the domain service to serialize the associated Agent together with each
            /// AgentSetup it returns.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Agent Agent { get; set; }
            
            public string AgentFamily { get; set; }
            
            public string AgentName { get; set; }
            
            public string ClassName { get; set; }
            
            public Nullable<System.DateTime> ExpiryDate { get; set; }
            
            public string HelpFileURL { get; set; }
            
            public string Version { get; set; }
        }
		
		/// <summary>
		/// Primary key that also serves as the foreign key to Agent; the Agent setter keeps it
		/// equal to the linked Agent's AgentSetupId.
		/// </summary>
		private int _AgentSetupId;
		
		private string _AgentName;
		
		private string _AgentFamily;
		
		private string _Version;
		
		private Nullable<System.DateTime> _ExpiryDate;
		
		private string _HelpFileURL;
		
		private string _ClassName;
    
		/// <summary>
		/// Single-valued link to Agent; whether it has been loaded or assigned decides whether
		/// AgentSetupId may still be set directly.
		/// </summary>
		private EntityRef<Agent> _Agent;
    
		public AgentSetup()
		{
			// The default EntityRef is neither loaded nor assigned, so a new instance can have its
			// key set before an Agent is attached.
			this._Agent = default(EntityRef<Agent>);
			OnCreated();
		}
		
		/// <summary>
		/// Because the key is also the foreign key, the Agent it points to must carry the same
		/// AgentSetupId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSetupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Changing the key after the Agent reference is loaded or assigned would
					// disagree with that Agent, so the change throws; assign Agent instead.
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgentSetupIdChanging(value);
					this.SendPropertyChanging();
					this._AgentSetupId = value;
					this.SendPropertyChanged("AgentSetupId");
					this.OnAgentSetupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required to LINQ to SQL; the setter itself still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string AgentName
		{
			get
			{
				return this._AgentName;
			}
			set
			{
				if ((this._AgentName != value))
				{
					this.OnAgentNameChanging(value);
					// Raised before the write so a change tracker can record the original value.
					this.SendPropertyChanging();
					this._AgentName = value;
					this.SendPropertyChanged("AgentName");
					this.OnAgentNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentFamily", DbType="NVarChar(255)")]
		public string AgentFamily
		{
			get
			{
				return this._AgentFamily;
			}
			set
			{
				if ((this._AgentFamily != value))
				{
					this.OnAgentFamilyChanging(value);
					this.SendPropertyChanging();
					this._AgentFamily = value;
					this.SendPropertyChanged("AgentFamily");
					this.OnAgentFamilyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="NVarChar(200)")]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.OnVersionChanging(value);
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
					this.OnVersionChanged();
				}
			}
		}
		
		/// <summary>
		/// A DateTime column mapped to a nullable DateTime. The lifted != treats null to null as no
		/// change, and any pairing of null with a value as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public Nullable<System.DateTime> ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpFileURL", DbType="NVarChar(1000)")]
		public string HelpFileURL
		{
			get
			{
				return this._HelpFileURL;
			}
			set
			{
				if ((this._HelpFileURL != value))
				{
					this.OnHelpFileURLChanging(value);
					this.SendPropertyChanging();
					this._HelpFileURL = value;
					this.SendPropertyChanged("HelpFileURL");
					this.OnHelpFileURLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(500)")]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Both keys are AgentSetupId, so the association is one-to-one, and this side holds the
		/// foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSetup", Storage="_Agent", ThisKey="AgentSetupId", OtherKey="AgentSetupId", IsForeignKey=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				// The second test lets a first assignment of null through, which marks the
				// reference as assigned so the key is locked afterward.
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.OnAgentChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first means that if the old agent's AgentSetups
						// setter calls back here with null, this setter finds nothing to change
						// and returns.
						this._Agent.Entity = null;
						// The Agent side holds a single reference, not a collection, so detaching
						// sets it to null instead of removing from a list.
						previousValue.AgentSetups = null;
					}
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.AgentSetups = this;
						// The field is set instead of the property, because the reference is now
						// assigned and the property setter would throw. Attaching an Agent whose
						// AgentSetupId is 12 makes this key 12.
						this._AgentSetupId = value.AgentSetupId;
					}
					else
					{
						// Detaching resets the key to 0, because the column is a non-nullable int.
						this._AgentSetupId = default(int);
					}
					this.SendPropertyChanged("Agent");
					this.OnAgentChanged();
				}
			}
		}
		
		#region INotifyPropertyChanging
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared argument object with an empty property name is passed for every
				// change, so handlers learn that something is changing but not which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		#region INotifyPropertyChanged
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Names the changed property. For Agent assignments the name is "Agent", not
				// AgentSetupId, even though the key changed as well.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// OnLoaded and OnValidate are declared but not called within this class; like every
		/// partial hook here, a call with no implementation does nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnLoaded();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnValidate(ChangeAction action);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCreated();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentSetupIdChanging(int value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentSetupIdChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentNameChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentNameChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentFamilyChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentFamilyChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnVersionChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnVersionChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnExpiryDateChanging(Nullable<System.DateTime> value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnExpiryDateChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnHelpFileURLChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnHelpFileURLChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnClassNameChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnClassNameChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentChanging(Agent value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentChanged();
	}
}
