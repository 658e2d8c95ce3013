/*
 * Maps a named drive location row of dbo.DriveLocations to LINQ to SQL, pairing a description and
 * address with active, created, approved and update audit columns. Each mapped setter ignores
 * assignments equal to the stored value and otherwise raises PropertyChanging, stores the value
 * and raises PropertyChanged with the property name, so LINQ to SQL change tracking can copy the
 * original values before they change. ToString returns the description, so code that shows the
 * object as text shows that column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DriveLocations")]
	public class DriveLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Returns Description unchanged, so an object whose description is null or not yet loaded
        /// yields null instead of a type name.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }

		/// <summary>
		/// Shared by every PropertyChanging notification; its empty property name means listeners
		/// only learn that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LocID;
		
		private string _Description;
		
		private string _Address;
		
		private global::System.Nullable<int> _RefAddressRessID;
		
		private bool _LocActive;
		
		/// <summary>
		/// Non-nullable both here and in the column, so a new object starts at DateTime.MinValue,
		/// which lies before the earliest value the SQL Server datetime type accepts; it must be
		/// set before the entity is inserted.
		/// </summary>
		private System.DateTime _CreatedDate;
		
		private global::System.Nullable<int> _CreatedRessID;
		
		private global::System.Nullable<int> _ApprovedRessID;
		
		private global::System.Nullable<System.DateTime> _ApprovedDate;
		
		private global::System.Nullable<int> _UpdateResId;
		
		private global::System.Nullable<System.DateTime> _UpdateDate;
		
		private global::System.Nullable<int> _UpdateType;

        public DriveLocation()
		{
		}
		
		/// <summary>
		/// The database generates this identity key on insert and AutoSync.OnInsert copies it back
		/// into _LocID afterwards, so a new entity's key is only meaningful after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LocID
		{
			get
			{
				return this._LocID;
			}
			set
			{
				// Assigning the current value returns early, so no events fire and the entity is
				// not marked as modified.
				if ((this._LocID != value))
				{
					// The changing event has to come before the field is overwritten so the
					// tracker can still capture the old value.
					this.SendPropertyChanging();
					this._LocID = value;
					this.SendPropertyChanged("LocID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// String != compares contents, so a different instance with the same text counts
				// as no change, while null versus an empty string counts as one.
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(500)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefAddressRessID", DbType="Int")]
		public global::System.Nullable<int> RefAddressRessID
		{
			get
			{
				return this._RefAddressRessID;
			}
			set
			{
				// Lifted Nullable<int> comparison: null against null counts as equal, and null
				// against a number counts as a change.
				if ((this._RefAddressRessID != value))
				{
					this.SendPropertyChanging();
					this._RefAddressRessID = value;
					this.SendPropertyChanged("RefAddressRessID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bit column; a new object starts with false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocActive", DbType="Bit NOT NULL")]
		public bool LocActive
		{
			get
			{
				return this._LocActive;
			}
			set
			{
				if ((this._LocActive != value))
				{
					this.SendPropertyChanging();
					this._LocActive = value;
					this.SendPropertyChanged("LocActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				// DateTime != compares only the tick count and ignores Kind, so the same clock
				// value marked local or UTC is treated as unchanged.
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedRessID", DbType="Int")]
		public global::System.Nullable<int> CreatedRessID
		{
			get
			{
				return this._CreatedRessID;
			}
			set
			{
				if ((this._CreatedRessID != value))
				{
					this.SendPropertyChanging();
					this._CreatedRessID = value;
					this.SendPropertyChanged("CreatedRessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedRessID", DbType="Int")]
		public global::System.Nullable<int> ApprovedRessID
		{
			get
			{
				return this._ApprovedRessID;
			}
			set
			{
				if ((this._ApprovedRessID != value))
				{
					this.SendPropertyChanging();
					this._ApprovedRessID = value;
					this.SendPropertyChanged("ApprovedRessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedDate", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> ApprovedDate
		{
			get
			{
				return this._ApprovedDate;
			}
			set
			{
				if ((this._ApprovedDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovedDate = value;
					this.SendPropertyChanged("ApprovedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public global::System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public global::System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing without subscribers; otherwise raises PropertyChanging with the shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments each call so each PropertyChanged notice names the property the
		/// setter just stored.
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
