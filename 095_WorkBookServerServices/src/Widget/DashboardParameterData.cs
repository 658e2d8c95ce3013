/*
 * Maps one row of dbo.DashboardParameterData: a string Value that one DashboardDetail supplies for
 * one DashboardWidgetParameter. The row is a child of both, held through two EntityRefs whose
 * setters keep the raw DashboardDetailId and DashboardWidgetParameterId in step and add or remove
 * the row from each parent's DashboardParameterDatas set. The parents' attach and detach callbacks
 * call back into those setters, so a link can be changed from either side. Scalar setters run the
 * Changing hook, PropertyChanging, store, PropertyChanged and the Changed hook, and do nothing for
 * an unchanged value.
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


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardParameterData")]
	public partial class DashboardParameterData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name instance reused for every PropertyChanging, so listeners cannot tell
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DashboardParameterDataId;
		
		private int _DashboardDetailId;
		
		private int _DashboardWidgetParameterId;
		
		private string _Value;
		
		/// <summary>
		/// This type holds no EntitySet, so the constructor needs no callbacks; both references
		/// start neither loaded nor assigned.
		/// </summary>
		private EntityRef<DashboardDetail> _DashboardDetail;
		
		private EntityRef<DashboardWidgetParameter> _DashboardWidgetParameter;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnDashboardParameterDataIdChanging(int value);
    partial void OnDashboardParameterDataIdChanged();
    partial void OnDashboardDetailIdChanging(int value);
    partial void OnDashboardDetailIdChanged();
    partial void OnDashboardWidgetParameterIdChanging(int value);
    partial void OnDashboardWidgetParameterIdChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    #endregion

		public DashboardParameterData()
		{
			this._DashboardDetail = default(EntityRef<DashboardDetail>);
			this._DashboardWidgetParameter = default(EntityRef<DashboardWidgetParameter>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key; it stays 0 until the row is inserted and read back through
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardParameterDataId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DashboardParameterDataId
		{
			get
			{
				return this._DashboardParameterDataId;
			}
			set
			{
				if ((this._DashboardParameterDataId != value))
				{
					this.OnDashboardParameterDataIdChanging(value);
					this.SendPropertyChanging();
					this._DashboardParameterDataId = value;
					this.SendPropertyChanged("DashboardParameterDataId");
					this.OnDashboardParameterDataIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardDetailId", DbType="Int NOT NULL")]
		public int DashboardDetailId
		{
			get
			{
				return this._DashboardDetailId;
			}
			set
			{
				if ((this._DashboardDetailId != value))
				{
					// Throws once the DashboardDetail reference is loaded or assigned, so the key
					// cannot drift from the object; set DashboardDetail to move the row.
					if (this._DashboardDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDashboardDetailIdChanging(value);
					this.SendPropertyChanging();
					this._DashboardDetailId = value;
					this.SendPropertyChanged("DashboardDetailId");
					this.OnDashboardDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardWidgetParameterId", DbType="Int NOT NULL")]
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
					// Same rule for the DashboardWidgetParameter reference and its key.
					if (this._DashboardWidgetParameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDashboardWidgetParameterIdChanging(value);
					this.SendPropertyChanging();
					this._DashboardWidgetParameterId = value;
					this.SendPropertyChanged("DashboardWidgetParameterId");
					this.OnDashboardWidgetParameterIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Text of any length, null allowed; the != test compares string contents, so assigning an
		/// equal string raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardDetail_DashboardParameterData", Storage="_DashboardDetail", ThisKey="DashboardDetailId", OtherKey="DashboardDetailId", IsForeignKey=true)]
		public DashboardDetail DashboardDetail
		{
			get
			{
				return this._DashboardDetail.Entity;
			}
			set
			{
				DashboardDetail previousValue = this._DashboardDetail.Entity;
				// Proceeds when the detail differs or the reference was never loaded or assigned;
				// reassigning the same loaded detail does nothing, which is what ends the round
				// trip through the parent's attach callback.
				if (((previousValue != value) 
							|| (this._DashboardDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled first because the old detail's detach callback
						// sets this property to null, and by then it finds no change to make.
						this._DashboardDetail.Entity = null;
						previousValue.DashboardParameterDatas.Remove(this);
					}
					this._DashboardDetail.Entity = value;
					if ((value != null))
					{
						value.DashboardParameterDatas.Add(this);
						// Copies the parent's key; for a detail not yet inserted that key is still
						// 0, since its identity column is filled only on insert.
						this._DashboardDetailId = value.DashboardDetailId;
					}
					else
					{
						// Clearing the reference resets the non-nullable key to 0.
						this._DashboardDetailId = default(int);
					}
					this.SendPropertyChanged("DashboardDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidgetParameter_DashboardParameterData", Storage="_DashboardWidgetParameter", ThisKey="DashboardWidgetParameterId", OtherKey="DashboardWidgetParameterId", IsForeignKey=true)]
		public DashboardWidgetParameter DashboardWidgetParameter
		{
			get
			{
				return this._DashboardWidgetParameter.Entity;
			}
			set
			{
				DashboardWidgetParameter previousValue = this._DashboardWidgetParameter.Entity;
				if (((previousValue != value) 
							|| (this._DashboardWidgetParameter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DashboardWidgetParameter.Entity = null;
						// The old parameter's detach callback sets this property to null again;
						// with the reference already null and the flag set, that nested call
						// returns at once.
						previousValue.DashboardParameterDatas.Remove(this);
					}
					this._DashboardWidgetParameter.Entity = value;
					if ((value != null))
					{
						// The new parameter's attach callback assigns this property back to value;
						// Entity already holds value, so the nested call does nothing.
						value.DashboardParameterDatas.Add(this);
						// The raw key follows the parent, so DashboardWidgetParameterId and the
						// reference stay in agreement.
						this._DashboardWidgetParameterId = value.DashboardWidgetParameterId;
					}
					else
					{
						// A non-nullable int cannot hold null, so no parameter is recorded as 0.
						this._DashboardWidgetParameterId = default(int);
					}
					this.SendPropertyChanged("DashboardWidgetParameter");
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
		/// Each call builds new arguments carrying the name of the property that changed.
		/// </summary>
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
