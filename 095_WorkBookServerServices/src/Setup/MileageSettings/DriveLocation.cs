/*
 * Maps one row of dbo.DriveLocations onto an object whose column setters each compare the new
 * value with the stored field, raise PropertyChanging, write the field, then raise PropertyChanged
 * with the property's name. A LINQ to SQL DataContext can listen to these events to track edits,
 * so the changing event has to fire before the write. LocID is filled in by the database, not by
 * callers.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DriveLocations")]
	public class DriveLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one args object is shared by all instances and all properties, so PropertyChanging
		/// never names the property that is changing; only PropertyChanged does.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LocID;
		
		private string _Description;
		
		private string _Address;

		private bool _LocActive;

		public DriveLocation()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert keeps LocID out of the INSERT and copies the
		/// identity value back afterwards, so a new object holds 0 until it is submitted, unless it
		/// is set by hand.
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
				// Writing the value already held raises no events.
				if ((this._LocID != value))
				{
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
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "NVarChar(500)")]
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
		
		/// <summary>
		/// The column is Bit NOT NULL, so a new instance starts as false.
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
