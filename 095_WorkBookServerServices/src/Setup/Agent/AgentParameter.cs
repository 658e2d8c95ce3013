/*
 * Maps one row of the dbo.AgentParameter table to a LINQ to SQL entity keyed by AgentId and
 * ParameterNo together, and links it to its owning Agent through an EntityRef. Each column setter
 * follows the same path: return if the value is unchanged, call the partial Changing hook, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property name, then call the
 * partial Changed hook. The Agent reference and the AgentId field are shared state. Assigning
 * Agent rewrites AgentId and updates that agent's AgentParameters collection, while setting
 * AgentId directly is refused once the reference is loaded or assigned. A nested metadata class
 * supplies attributes for the domain service layer.
 */
namespace WorkBook.Server.Services.Setup.Agent
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
   
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentParameter")]
    [MetadataTypeAttribute(typeof(AgentParameter.AgentParameterMetadata))]
    public partial class AgentParameter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute carrier for the MetadataTypeAttribute on the entity; it holds no data of its
        /// own, and its private constructor keeps it from being instantiated.
        /// </summary>
        internal sealed class AgentParameterMetadata
        {	
            
			
			private AgentParameterMetadata()
            {
            }
            
            /// <summary>
            /// Unlike the AgentSetup metadata, this Agent property has no Include attribute, so
            /// nothing here asks the domain service to send the related Agent along with each
            /// parameter.
            /// </summary>
            public Agent Agent { get; set; }
            
            public int AgentId { get; set; }
            
            public Nullable<int> DataType { get; set; }
            
            public string ParameterDescription { get; set; }
            
            public int ParameterNo { get; set; }
            
            public string ParameterValue { get; set; }
            
            public bool ParOutputCompleated { get; set; }
            
            public string RowSource1 { get; set; }
            
            public string RowSource2 { get; set; }
        }
		
		/// <summary>
		/// First half of the composite key; the Agent setter also writes it directly so it stays
		/// equal to the linked Agent's AgentId.
		/// </summary>
		private int _AgentId;
		
		private int _ParameterNo;
		
		private string _ParameterValue;
		
		private string _ParameterDescription;
		
		private Nullable<int> _DataType;
		
		private string _RowSource1;
		
		private string _RowSource2;
		
		private bool _ParOutputCompleated;
    
		/// <summary>
		/// Link to the owning Agent; its HasLoadedOrAssignedValue flag decides whether AgentId may
		/// still be changed directly.
		/// </summary>
		private EntityRef<Agent> _Agent;
    
		public AgentParameter()
		{
			// The default EntityRef is neither loaded nor assigned, so AgentId can be set freely
			// until an Agent is attached or loaded.
			this._Agent = default(EntityRef<Agent>);
			// Partial hook; if no part of the class implements OnCreated, the call does nothing.
			OnCreated();
		}
		
		/// <summary>
		/// AgentId and ParameterNo together form the primary key, so one agent can own many
		/// parameters that differ by ParameterNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once the Agent reference is loaded or assigned, changing the key directly
					// would make it name a different agent than the reference holds, so the change
					// throws. Change the Agent property instead, which updates this field itself.
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgentIdChanging(value);
					// PropertyChanging is raised before the field is written, so listeners such as
					// a LINQ to SQL change tracker can capture the old value first.
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
					this.OnAgentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ParameterNo
		{
			get
			{
				return this._ParameterNo;
			}
			set
			{
				// Both sides are ints, so assigning the current value returns quietly and raises
				// no events.
				if ((this._ParameterNo != value))
				{
					this.OnParameterNoChanging(value);
					this.SendPropertyChanging();
					this._ParameterNo = value;
					this.SendPropertyChanged("ParameterNo");
					this.OnParameterNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterValue", DbType="NVarChar(2000)")]
		public string ParameterValue
		{
			get
			{
				return this._ParameterValue;
			}
			set
			{
				// String inequality compares contents, so an equal but distinct string raises no
				// events; null and the empty string count as different values.
				if ((this._ParameterValue != value))
				{
					this.OnParameterValueChanging(value);
					this.SendPropertyChanging();
					this._ParameterValue = value;
					this.SendPropertyChanged("ParameterValue");
					this.OnParameterValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterDescription", DbType="NVarChar(250)")]
		public string ParameterDescription
		{
			get
			{
				return this._ParameterDescription;
			}
			set
			{
				if ((this._ParameterDescription != value))
				{
					this.OnParameterDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ParameterDescription = value;
					this.SendPropertyChanged("ParameterDescription");
					this.OnParameterDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int")]
		public Nullable<int> DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				// This is a lifted comparison on nullable ints: null to null is no change, while
				// null to 3 or 3 to null is a change.
				if ((this._DataType != value))
				{
					this.OnDataTypeChanging(value);
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
					this.OnDataTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowSource1", DbType="nvarchar(1000)")]
		public string RowSource1
		{
			get
			{
				return this._RowSource1;
			}
			set
			{
				if ((this._RowSource1 != value))
				{
					this.OnRowSource1Changing(value);
					this.SendPropertyChanging();
					this._RowSource1 = value;
					this.SendPropertyChanged("RowSource1");
					this.OnRowSource1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowSource2", DbType="nvarchar(1000)")]
		public string RowSource2
		{
			get
			{
				return this._RowSource2;
			}
			set
			{
				if ((this._RowSource2 != value))
				{
					this.OnRowSource2Changing(value);
					this.SendPropertyChanging();
					this._RowSource2 = value;
					this.SendPropertyChanged("RowSource2");
					this.OnRowSource2Changed();
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column mapped to a plain bool, so it starts as false on new instances.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParOutputCompleated", DbType="Bit NOT NULL")]
		public bool ParOutputCompleated
		{
			get
			{
				return this._ParOutputCompleated;
			}
			set
			{
				if ((this._ParOutputCompleated != value))
				{
					this.OnParOutputCompleatedChanging(value);
					this.SendPropertyChanging();
					this._ParOutputCompleated = value;
					this.SendPropertyChanged("ParOutputCompleated");
					this.OnParOutputCompleatedChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair this entity's AgentId with the Agent's AgentId, and
		/// IsForeignKey marks this side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentParameter", Storage="_Agent", ThisKey="AgentId", OtherKey="AgentId", IsForeignKey=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				// The second test lets the first assignment through even when the old and new
				// values are both null. That marks the reference as assigned and locks AgentId
				// against direct change.
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.OnAgentChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the entity is removed from the old
						// agent's collection. If that removal calls back into this setter with
						// null, the setter finds both values null with the reference assigned, and
						// returns without doing anything.
						this._Agent.Entity = null;
						previousValue.AgentParameters.Remove(this);
					}
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.AgentParameters.Add(this);
						// The field is written instead of the AgentId property, because the
						// reference is now assigned and the property setter would throw. For
						// example, attaching an Agent whose AgentId is 7 sets this key to 7
						// without raising AgentId events.
						this._AgentId = value.AgentId;
					}
					else
					{
						// Detaching sets the key to 0 rather than null, because the column is a
						// non-nullable int.
						this._AgentId = default(int);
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
				// Every change reuses one shared argument object whose property name is the empty
				// string, so PropertyChanging handlers are not told which property is about to
				// change.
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
				// A new argument object carrying the property name is created on each change,
				// unlike the shared one used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		/// <summary>
		/// Created once for the class and shared by every instance and every property.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// OnLoaded and OnValidate are declared as hooks, but nothing in this class calls them.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnLoaded();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnValidate(ChangeAction action);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field is updated; the matching
		/// Changed hook runs after PropertyChanged has been raised.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentIdChanging(int value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentIdChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParameterNoChanging(int value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParameterNoChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParameterValueChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParameterValueChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParameterDescriptionChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParameterDescriptionChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnDataTypeChanging(Nullable<int> value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnDataTypeChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnRowSource1Changing(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnRowSource1Changed();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnRowSource2Changing(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnRowSource2Changed();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParOutputCompleatedChanging(bool value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnParOutputCompleatedChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentChanging(Agent value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnAgentChanged();
	}
}
