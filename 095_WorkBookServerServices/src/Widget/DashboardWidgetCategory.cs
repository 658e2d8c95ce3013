/*
 * Maps dbo.DashboardWidgetCategory rows for LINQ to SQL, each linking one widget to a category id
 * under an identity RecordId. The widget link is kept twice, as the DashboardWidgetId foreign key
 * and as an EntityRef. The DashboardWidget setter keeps these two in step with the widget's
 * DashboardWidgetCategories set. Once the reference has been loaded or assigned, the key can only
 * be changed by assigning DashboardWidget.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Widget
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardWidgetCategory")]
	public class DashboardWidgetCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _WidgetCategoryId;
		
		private int _DashboardWidgetId;
		
		private EntityRef<DashboardWidget> _DashboardWidget;
		
		public DashboardWidgetCategory()
		{
			// default(EntityRef) holds no entity and reports no loaded or assigned value, so the
			// first assignment to DashboardWidget passes the change check even when it assigns
			// null.
			this._DashboardWidget = default(EntityRef<DashboardWidget>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
                        
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetCategoryId", DbType="Int NOT NULL")]
		public int WidgetCategoryId
		{
			get
			{
				return this._WidgetCategoryId;
			}
			set
			{
				if ((this._WidgetCategoryId != value))
				{
                        
					this.SendPropertyChanging();
					this._WidgetCategoryId = value;
					this.SendPropertyChanged("WidgetCategoryId");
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
					// Once the reference is loaded or assigned, changing the raw key would let key
					// and reference disagree, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; assign DashboardWidget instead.
					if (this._DashboardWidget.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                            
					this.SendPropertyChanging();
					this._DashboardWidgetId = value;
					this.SendPropertyChanged("DashboardWidgetId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidget_DashboardWidgetCategory", Storage="_DashboardWidget", ThisKey="DashboardWidgetId", OtherKey="DashboardWidgetId", IsForeignKey=true)]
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
						// The reference is cleared before Remove because removing from the old
						// widget's set runs its detach callback, which assigns null back to this
						// property; with Entity already null and a value already assigned, that
						// nested call sees no change and returns.
						this._DashboardWidget.Entity = null;
						previousValue.DashboardWidgetCategories.Remove(this);
					}
					this._DashboardWidget.Entity = value;
					if ((value != null))
					{
						// Adding runs the widget's attach callback, which assigns this same widget
						// back here and finds it unchanged; the key is then copied, so moving a
						// category from widget 3 to widget 7 leaves DashboardWidgetId at 7.
						value.DashboardWidgetCategories.Add(this);
						this._DashboardWidgetId = value.DashboardWidgetId;
					}
					else
					{
						// Clearing the reference resets the key to 0 and raises only the
						// DashboardWidget change event, with none for DashboardWidgetId.
						this._DashboardWidgetId = default(int);
					}
					this.SendPropertyChanged("DashboardWidget");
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
#pragma warning restore 1591
