/*
 * Maps rows of the dbo.EmpPriceGroup table to objects for LINQ to SQL, and has no associations to
 * other entities. Each setter acts only when the value differs. It then calls the OnXChanging
 * hook, raises PropertyChanging, writes the field, raises PropertyChanged with the property name
 * and calls the OnXChanged hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.PriceList
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = @"dbo.EmpPriceGroup")]
	public partial class EmpPriceGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

public override string ToString()
{
 // Unlike Currency and PriceListGridSource, this passes a null PriceGroupName straight through and
 // returns null.
 return this.PriceGroupName;
}

		/// <summary>
		/// Shared by all instances, so PropertyChanging always carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceGroupId;
		
		private string _PriceGroupName;
		
		private bool _IsActive;


		#region Extensibility Method Definitions
		#pragma warning disable 0162
		partial void OnPriceGroupIdChanging(int value);
		partial void OnPriceGroupIdChanged();
		partial void OnPriceGroupNameChanging(string value);
		partial void OnPriceGroupNameChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#pragma warning restore 0162
		#endregion

		public EmpPriceGroup()
		{
		}
		

		/// <summary>
		/// Identity key that the database assigns and that AutoSync.OnInsert reads back after
		/// insert; a new, unsaved group holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGroupId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceGroupId
		{
			get
			{
				return this._PriceGroupId;
			}
			set
			{
				if ((this._PriceGroupId != value))
				{
					this.OnPriceGroupIdChanging(value);
					this.SendPropertyChanging();
					this._PriceGroupId = value;
					this.SendPropertyChanged("PriceGroupId");
					this.OnPriceGroupIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGroupName", DbType="NVarChar(255)")]
		public string PriceGroupName
		{
			get
			{
				return this._PriceGroupName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but distinct string
				// raises no events.
				if ((this._PriceGroupName != value))
				{
					this.OnPriceGroupNameChanging(value);
					this.SendPropertyChanging();
					this._PriceGroupName = value;
					this.SendPropertyChanged("PriceGroupName");
					this.OnPriceGroupNameChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL matches the non-nullable bool, so a freshly constructed group is inactive
		/// until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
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
