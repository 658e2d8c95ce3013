/*
 * Maps rows of dbo.MileageRateGrp to LINQ to SQL objects, each holding a name, a currency id and a
 * deferred Currency reference. A setter raises PropertyChanging before it writes a field and
 * PropertyChanged after it, and only when the value differs, so a DataContext can track edits.
 * Setting Currencies also updates the MileageRateGrp back-reference on the old and new Currency,
 * which keeps both sides linked.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[Table(Name="dbo.MileageRateGrp")]
	public class MileageRateGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Appends the ISO code when a currency is linked, so name Standard with IsoCode EUR gives
		/// "Standard (EUR)". Reading Currencies may load the row through the EntityRef.
		/// </summary>
		public override string ToString()
		{
			if (Currencies != null)
			{
				return MileageRateGrpName + " (" + Currencies.IsoCode + ")";
			}
			else
			{
				return MileageRateGrpName;
			}
		}
		/// <summary>
		/// One instance is shared by every object and every setter. Because its property name is
		/// empty, a changing event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MileageRateGrpID;
		
		private string _MileageRateGrpName;
		
		private int _CurrencyID;
		
		private EntityRef<Currency> _Currencies;
		
		public MileageRateGrp()
		{
			this._Currencies = default(EntityRef<Currency>);
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the field, so an unsaved object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateGrpID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MileageRateGrpID
		{
			get
			{
				return this._MileageRateGrpID;
			}
			set
			{
				if ((this._MileageRateGrpID != value))
				{
					this.SendPropertyChanging();
					this._MileageRateGrpID = value;
					this.SendPropertyChanged("MileageRateGrpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateGrpName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string MileageRateGrpName
		{
			get
			{
				return this._MileageRateGrpName;
			}
			set
			{
				if ((this._MileageRateGrpName != value))
				{
					this.SendPropertyChanging();
					this._MileageRateGrpName = value;
					this.SendPropertyChanged("MileageRateGrpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MileageRateGrp_Currency", Storage="_Currencies", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currencies
		{
			get
			{
				return this._Currencies.Entity;
			}
			set
			{
				Currency previousValue = this._Currencies.Entity;
				// This block also runs when nothing has been loaded or assigned yet, so a first
				// assignment goes through even if it equals the current empty entity.
				if (((previousValue != value) 
							|| (this._Currencies.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currencies.Entity = null;
						previousValue.MileageRateGrp = null;
					}
					this._Currencies.Entity = value;
					if ((value != null))
					{
						value.MileageRateGrp = this;
					}
					this.SendPropertyChanged("Currencies");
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
