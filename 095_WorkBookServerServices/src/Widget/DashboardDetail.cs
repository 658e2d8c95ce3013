/*
 * Maps one row of dbo.DashboardDetail to an object that places a DashboardWidget on a Dashboard,
 * with an optional position and size, and holds the DashboardParameterData rows that carry its
 * parameter values. Each scalar setter follows one order: return early if the value is unchanged,
 * run the partial Changing hook, raise PropertyChanging, store, raise PropertyChanged, then run
 * the Changed hook. The Dashboard and DashboardWidget properties keep an EntityRef and its raw id
 * field in step, and add or remove this detail from the parent's DashboardDetails collection. The
 * constructor wires the child EntitySet to attach and detach callbacks, so adding or removing a
 * parameter row also sets that row's back-reference.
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


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardDetail")]
	[MetadataTypeAttribute(typeof(DashboardDetail.DashboardDetailMetadata))]
	public partial class DashboardDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event, so no arguments are allocated per change and listeners learn that this entity is
		/// about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DashboardDetailId;
		
		private System.Nullable<int> _ResourceId;
		
		private int _DashboadId;
		
		private int _DashboardWidgetId;
		
		private System.Nullable<int> _CoordinateX;
		
		private System.Nullable<int> _CoordinateY;
		
		private System.Nullable<int> _CoordinateWidth;
		
		private System.Nullable<int> _CoordinateHeight;
		
		/// <summary>
		/// Assigned only in the constructor; the DashboardParameterDatas setter refills this same
		/// set through Assign, so the set instance and its callbacks are kept.
		/// </summary>
		private EntitySet<DashboardParameterData> _DashboardParameterDatas;
		
		/// <summary>
		/// Its HasLoadedOrAssignedValue flag decides whether the raw DashboadId may still be
		/// written directly.
		/// </summary>
		private EntityRef<Dashboard> _Dashboard;
		
		private EntityRef<DashboardWidget> _DashboardWidget;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// When no other part of the partial class implements a hook, calling it does nothing. Changing
    /// hooks run before any event and receive the new value, so a hook that throws stops the update
    /// with nothing stored.
    /// </summary>
    partial void OnCreated();
    partial void OnDashboardDetailIdChanging(int value);
    partial void OnDashboardDetailIdChanged();
    partial void OnResourceIdChanging(System.Nullable<int> value);
    partial void OnResourceIdChanged();
    partial void OnDashboadIdChanging(int value);
    partial void OnDashboadIdChanged();
    partial void OnDashboardWidgetIdChanging(int value);
    partial void OnDashboardWidgetIdChanged();
    partial void OnCoordinateXChanging(System.Nullable<int> value);
    partial void OnCoordinateXChanged();
    partial void OnCoordinateYChanging(System.Nullable<int> value);
    partial void OnCoordinateYChanged();
    partial void OnCoordinateWidthChanging(System.Nullable<int> value);
    partial void OnCoordinateWidthChanged();
    partial void OnCoordinateHeightChanging(System.Nullable<int> value);
    partial void OnCoordinateHeightChanged();
    #endregion

		/// <summary>
		/// The attach and detach callbacks run as rows enter or leave the set; through them, adding
		/// a DashboardParameterData here also points that row back at this detail.
		/// </summary>
		public DashboardDetail()
		{
			this._DashboardParameterDatas = new EntitySet<DashboardParameterData>(new Action<DashboardParameterData>(this.attach_DashboardParameterDatas), new Action<DashboardParameterData>(this.detach_DashboardParameterDatas));
			this._Dashboard = default(EntityRef<Dashboard>);
			this._DashboardWidget = default(EntityRef<DashboardWidget>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key read back after insert through AutoSync.OnInsert, so a new detail
		/// holds 0 here until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DashboardDetailId
		{
			get
			{
				return this._DashboardDetailId;
			}
			set
			{
				// An equal value returns early, so writing the current number again raises no
				// events and calls no hooks.
				if ((this._DashboardDetailId != value))
				{
					this.OnDashboardDetailIdChanging(value);
					this.SendPropertyChanging();
					this._DashboardDetailId = value;
					this.SendPropertyChanged("DashboardDetailId");
					this.OnDashboardDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				// For nullable ints, null and a number compare unequal while null and null compare
				// equal, so clearing an already empty value does nothing.
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboadId", DbType="Int NOT NULL")]
		public int DashboadId
		{
			get
			{
				return this._DashboadId;
			}
			set
			{
				if ((this._DashboadId != value))
				{
					// Once the Dashboard reference has been loaded or assigned, changing the raw
					// key throws, so the id and the object cannot disagree; move the detail by
					// setting Dashboard instead. Writing the current id again never reaches this
					// check.
					if (this._Dashboard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDashboadIdChanging(value);
					this.SendPropertyChanging();
					this._DashboadId = value;
					this.SendPropertyChanged("DashboadId");
					this.OnDashboadIdChanged();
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
					// Same guard for the widget: once its reference is loaded or assigned, change
					// DashboardWidget rather than this id.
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
		/// Position and size columns are nullable and no setter range-checks them; negative or
		/// missing values are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoordinateX", DbType="Int")]
		public System.Nullable<int> CoordinateX
		{
			get
			{
				return this._CoordinateX;
			}
			set
			{
				if ((this._CoordinateX != value))
				{
					this.OnCoordinateXChanging(value);
					this.SendPropertyChanging();
					this._CoordinateX = value;
					this.SendPropertyChanged("CoordinateX");
					this.OnCoordinateXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoordinateY", DbType="Int")]
		public System.Nullable<int> CoordinateY
		{
			get
			{
				return this._CoordinateY;
			}
			set
			{
				if ((this._CoordinateY != value))
				{
					this.OnCoordinateYChanging(value);
					this.SendPropertyChanging();
					this._CoordinateY = value;
					this.SendPropertyChanged("CoordinateY");
					this.OnCoordinateYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoordinateWidth", DbType="Int")]
		public System.Nullable<int> CoordinateWidth
		{
			get
			{
				return this._CoordinateWidth;
			}
			set
			{
				if ((this._CoordinateWidth != value))
				{
					this.OnCoordinateWidthChanging(value);
					this.SendPropertyChanging();
					this._CoordinateWidth = value;
					this.SendPropertyChanged("CoordinateWidth");
					this.OnCoordinateWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoordinateHeight", DbType="Int")]
		public System.Nullable<int> CoordinateHeight
		{
			get
			{
				return this._CoordinateHeight;
			}
			set
			{
				if ((this._CoordinateHeight != value))
				{
					this.OnCoordinateHeightChanging(value);
					this.SendPropertyChanging();
					this._CoordinateHeight = value;
					this.SendPropertyChanged("CoordinateHeight");
					this.OnCoordinateHeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardDetail_DashboardParameterData", Storage="_DashboardParameterDatas", ThisKey="DashboardDetailId", OtherKey="DashboardDetailId")]
		public EntitySet<DashboardParameterData> DashboardParameterDatas
		{
			get
			{
				return this._DashboardParameterDatas;
			}
			set
			{
				this._DashboardParameterDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dashboard_DashboardDetail", Storage="_Dashboard", ThisKey="DashboadId", OtherKey="DashBoardId", IsForeignKey=true)]
		public Dashboard Dashboard
		{
			get
			{
				return this._Dashboard.Entity;
			}
			set
			{
				Dashboard previousValue = this._Dashboard.Entity;
				// Also proceeds when the value is unchanged but the reference was never loaded or
				// assigned, so assigning null to an untouched reference marks it as assigned.
				if (((previousValue != value) 
							|| (this._Dashboard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that if removal calls back
						// into this setter, the nested call sees a null previous value, a null new
						// value and a set flag, and exits at the check above.
						this._Dashboard.Entity = null;
						previousValue.DashboardDetails.Remove(this);
					}
					this._Dashboard.Entity = value;
					if ((value != null))
					{
						// If adding calls back to set this reference, Entity already holds value,
						// so the nested call finds nothing to change.
						value.DashboardDetails.Add(this);
						// The raw key is copied from the parent's DashBoardId, so after this
						// assignment the id and the reference agree.
						this._DashboadId = value.DashBoardId;
					}
					else
					{
						// Clearing the reference sets the key to 0, since the column is a
						// non-nullable int.
						this._DashboadId = default(int);
					}
					this.SendPropertyChanged("Dashboard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidget_DashboardDetail", Storage="_DashboardWidget", ThisKey="DashboardWidgetId", OtherKey="DashboardWidgetId", IsForeignKey=true)]
		public DashboardWidget DashboardWidget
		{
			get
			{
				return this._DashboardWidget.Entity;
			}
			set
			{
				DashboardWidget previousValue = this._DashboardWidget.Entity;
				if (((previousValue != value) 
							|| (this._DashboardWidget.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DashboardWidget.Entity = null;
						previousValue.DashboardDetails.Remove(this);
					}
					this._DashboardWidget.Entity = value;
					if ((value != null))
					{
						value.DashboardDetails.Add(this);
						this._DashboardWidgetId = value.DashboardWidgetId;
					}
					else
					{
						this._DashboardWidgetId = default(int);
					}
					this.SendPropertyChanged("DashboardWidget");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the event field is null, so it is checked before being invoked.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments naming the property just set, such
		/// as "CoordinateX" or "Dashboard".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a row is added to DashboardParameterDatas: raises this detail's changing
		/// event, then sets the row's DashboardDetail, whose setter copies this DashboardDetailId
		/// into the row.
		/// </summary>
		private void attach_DashboardParameterDatas(DashboardParameterData entity)
		{
			this.SendPropertyChanging();
			entity.DashboardDetail = this;
		}
		
		/// <summary>
		/// Runs when a row is removed: the row's DashboardDetail becomes null, which resets its
		/// DashboardDetailId to 0.
		/// </summary>
		private void detach_DashboardParameterDatas(DashboardParameterData entity)
		{
			this.SendPropertyChanging();
			entity.DashboardDetail = null;
		}
		
		/// <summary>
		/// Metadata holder named by MetadataTypeAttribute; its properties carry only attributes and
		/// are matched to the entity's properties by name. The private constructor keeps it from
		/// being created.
		/// </summary>
		internal sealed class DashboardDetailMetadata
		{
			
			private DashboardDetailMetadata()
			{
			}
			
			/// <summary>
			/// RIA Services [Include] lets a loaded associated entity travel with this one to the
			/// client.
			/// </summary>
			[IncludeAttribute()]
			public DashboardWidget DashboardWidget
			{
				get;
				set;
			}
			
			[IncludeAttribute()]
			public Dashboard Dashboard
			{
				get;
				set;
			}
			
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
