/*
 * Maps one row of dbo.DashboardWidgetParameter: one parameter of a DashboardWidget, with its
 * label, index, default value, data type and setting, plus the DashboardParameterData rows that
 * supply values for it. It belongs to one DashboardWidget through an EntityRef whose setter keeps
 * DashboardWidgetId in step and moves this parameter between widgets' DashboardWidgetParameters
 * collections. Its own set of value rows is wired in the constructor to attach and detach
 * callbacks that set each row's DashboardWidgetParameter reference. Each setter returns early on
 * an equal value and otherwise runs the Changing hook, PropertyChanging, store, PropertyChanged
 * and the Changed hook.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Widget
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardWidgetParameter")]
	[MetadataTypeAttribute(typeof(DashboardWidgetParameter.DashboardWidgetParameterMetadata))]
	public partial class DashboardWidgetParameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name instance shared by every PropertyChanging event, so listeners learn only
		/// that this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DashboardWidgetParameterId;
		
		private int _DashboardWidgetId;
		
		private string _Label;
		
		private System.Nullable<int> _ParmIndex;
		
		private string _DefaultValue;
		
		private System.Nullable<bool> _Automatic;
		
		private string _DataType;
		
		private System.Nullable<int> _RecordSetRefId;
		
		private string _Setting;
		
		/// <summary>
		/// Exposed as DashboardParameterDatas; that property name, not this field's, is what the
		/// metadata class matches.
		/// </summary>
		private EntitySet<DashboardParameterData> _DashboardParameterData;
		
		/// <summary>
		/// Its HasLoadedOrAssignedValue flag decides whether DashboardWidgetId may still be written
		/// directly.
		/// </summary>
		private EntityRef<DashboardWidget> _DashboardWidget;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks with no implementation elsewhere do nothing when called; a Changing hook sees the new
    /// value before anything is stored and can throw to stop the update.
    /// </summary>
    partial void OnCreated();
    partial void OnDashboardWidgetParameterIdChanging(int value);
    partial void OnDashboardWidgetParameterIdChanged();
    partial void OnDashboardWidgetIdChanging(int value);
    partial void OnDashboardWidgetIdChanged();
    partial void OnLabelChanging(string value);
    partial void OnLabelChanged();
    partial void OnParmIndexChanging(System.Nullable<int> value);
    partial void OnParmIndexChanged();
    partial void OnDefaultValueChanging(string value);
    partial void OnDefaultValueChanged();
    partial void OnAutomaticChanging(System.Nullable<bool> value);
    partial void OnAutomaticChanged();
    partial void OnDataTypeChanging(string value);
    partial void OnDataTypeChanged();
    partial void OnRecordSetRefIdChanging(System.Nullable<int> value);
    partial void OnRecordSetRefIdChanged();
    partial void OnSettingChanging(string value);
    partial void OnSettingChanged();
    #endregion

		public DashboardWidgetParameter()
		{
			// The attach callback points each added row at this parameter, and the detach callback
			// clears that pointer on removal.
			this._DashboardParameterData = new EntitySet<DashboardParameterData>(new Action<DashboardParameterData>(this.attach_DashboardParameterData), new Action<DashboardParameterData>(this.detach_DashboardParameterData));
			this._DashboardWidget = default(EntityRef<DashboardWidget>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key, 0 until insert and then read back through AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardWidgetParameterId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DashboardWidgetParameterId
		{
			get
			{
				return this._DashboardWidgetParameterId;
			}
			set
			{
				if ((this._DashboardWidgetParameterId != value))
				{
					this.OnDashboardWidgetParameterIdChanging(value);
					this.SendPropertyChanging();
					this._DashboardWidgetParameterId = value;
					this.SendPropertyChanged("DashboardWidgetParameterId");
					this.OnDashboardWidgetParameterIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardWidgetId", DbType="Int NOT NULL")]
		public int DashboardWidgetId
		{
			get
			{
				return this._DashboardWidgetId;
			}
			set
			{
				if ((this._DashboardWidgetId != value))
				{
					// Once the widget reference is loaded or assigned, changing the raw key
					// throws; move the parameter by setting DashboardWidget instead.
					if (this._DashboardWidget.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDashboardWidgetIdChanging(value);
					this.SendPropertyChanging();
					this._DashboardWidgetId = value;
					this.SendPropertyChanged("DashboardWidgetId");
					this.OnDashboardWidgetIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping gives the column 128 characters, but the setter does not check length, so a
		/// longer label is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(128)")]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this.OnLabelChanging(value);
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
					this.OnLabelChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable and not range-checked; null and any number count as different values, so
		/// clearing a set index raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmIndex", DbType="Int")]
		public System.Nullable<int> ParmIndex
		{
			get
			{
				return this._ParmIndex;
			}
			set
			{
				if ((this._ParmIndex != value))
				{
					this.OnParmIndexChanging(value);
					this.SendPropertyChanging();
					this._ParmIndex = value;
					this.SendPropertyChanged("ParmIndex");
					this.OnParmIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="NVarChar(MAX)")]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this.OnDefaultValueChanging(value);
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
					this.OnDefaultValueChanged();
				}
			}
		}
		
		/// <summary>
		/// Null, true and false are three distinct states, so changing null to false counts as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic", DbType="Bit")]
		public System.Nullable<bool> Automatic
		{
			get
			{
				return this._Automatic;
			}
			set
			{
				if ((this._Automatic != value))
				{
					this.OnAutomaticChanging(value);
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
					this.OnAutomaticChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="NVarChar(50)")]
		public string DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordSetRefId", DbType="Int")]
		public System.Nullable<int> RecordSetRefId
		{
			get
			{
				return this._RecordSetRefId;
			}
			set
			{
				if ((this._RecordSetRefId != value))
				{
					this.OnRecordSetRefIdChanging(value);
					this.SendPropertyChanging();
					this._RecordSetRefId = value;
					this.SendPropertyChanged("RecordSetRefId");
					this.OnRecordSetRefIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column non-nullable in the mapping, while the setter itself
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Setting", DbType="NVarChar(50)", CanBeNull=false)]
		public string Setting
		{
			get
			{
				return this._Setting;
			}
			set
			{
				if ((this._Setting != value))
				{
					this.OnSettingChanging(value);
					this.SendPropertyChanging();
					this._Setting = value;
					this.SendPropertyChanged("Setting");
					this.OnSettingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidgetParameter_DashboardParameterData", Storage="_DashboardParameterData", ThisKey="DashboardWidgetParameterId", OtherKey="DashboardWidgetParameterId")]
		public EntitySet<DashboardParameterData> DashboardParameterDatas
		{
			get
			{
				return this._DashboardParameterData;
			}
			set
			{
				// Assign refills the existing set from the given items, keeping the set instance
				// and its callbacks.
				this._DashboardParameterData.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidget_DashboardWidgetParameter", Storage="_DashboardWidget", ThisKey="DashboardWidgetId", OtherKey="DashboardWidgetId", IsForeignKey=true)]
		public DashboardWidget DashboardWidget
		{
			get
			{
				return this._DashboardWidget.Entity;
			}
			set
			{
				DashboardWidget previousValue = this._DashboardWidget.Entity;
				// Proceeds when the widget differs or the reference was never loaded or assigned;
				// reassigning the same loaded widget does nothing.
				if (((previousValue != value) 
							|| (this._DashboardWidget.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before Remove means that if removal calls back
						// into this setter, the nested call finds nothing to change.
						this._DashboardWidget.Entity = null;
						previousValue.DashboardWidgetParameters.Remove(this);
					}
					this._DashboardWidget.Entity = value;
					if ((value != null))
					{
						// Adding to the new widget's collection may call back to set this
						// reference; Entity already holds value, so that call does nothing.
						value.DashboardWidgetParameters.Add(this);
						this._DashboardWidgetId = value.DashboardWidgetId;
					}
					else
					{
						// Clearing the widget resets its non-nullable key to 0.
						this._DashboardWidgetId = default(int);
					}
					this.SendPropertyChanged("DashboardWidget");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the event is null, so it is checked before being invoked.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments naming the property just set, such as "Label" or "DashboardWidget".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a row is added to DashboardParameterDatas: raises this parameter's changing
		/// event, then sets the row's DashboardWidgetParameter, which copies this key into the
		/// row's DashboardWidgetParameterId.
		/// </summary>
		private void attach_DashboardParameterData(DashboardParameterData entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidgetParameter = this;
		}
		
		/// <summary>
		/// Runs when a row is removed: the row's reference becomes null, which resets its
		/// DashboardWidgetParameterId to 0.
		/// </summary>
		private void detach_DashboardParameterData(DashboardParameterData entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidgetParameter = null;
		}
		
		/// <summary>
		/// Metadata holder named by MetadataTypeAttribute; only its attributes are read, matched to
		/// entity properties by name, and the private constructor keeps it from being created.
		/// </summary>
		internal sealed class DashboardWidgetParameterMetadata
		{
			
			private DashboardWidgetParameterMetadata()
			{
			}
			
			/// <summary>
			/// RIA Services [Include] lets the loaded value rows travel with this parameter to the
			/// client.
			/// </summary>
			[IncludeAttribute()]
			public DashboardParameterData DashboardParameterDatas
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
