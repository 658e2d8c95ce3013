/*
 * Maps the dbo.Act table for LINQ to SQL with only the key, text and AllowMileage columns, and no
 * link to other tables. Each setter ignores an unchanged value. Otherwise it raises
 * PropertyChanging before the field is written and PropertyChanged with the property name after.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private bool _AllowMileage;

		public override string ToString()
		{
			// An AID of 12 with text "Travel" gives "12 - Travel"; a null ActTxt gives "12 - ".
			return this.AID + " - " + this.ActTxt;
		}

		public Act()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				// Because of this equality check, assigning the current AID again raises neither
				// event, so listeners see no change.
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMileage", DbType="Bit NOT NULL")]
		public bool AllowMileage
		{
			get
			{
				return this._AllowMileage;
			}
			set
			{
				if ((this._AllowMileage != value))
				{
					this.SendPropertyChanging();
					this._AllowMileage = value;
					this.SendPropertyChanged("AllowMileage");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every field write so a listener can record the old state; the shared args
		/// carry an empty property name.
		/// </summary>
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
