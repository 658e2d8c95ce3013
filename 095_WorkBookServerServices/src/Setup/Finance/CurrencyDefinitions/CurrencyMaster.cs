/*
 * Maps each dbo.CurrencyMaster row to an object keyed by its ISO code, with an optional name. Both
 * setters compare first and, only on a real change, raise PropertyChanging, store the field, then
 * raise PropertyChanged with the property's name. LINQ to SQL change tracking relies on that order
 * to see the row before the write.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CurrencyMaster (dbo.CurrencyMaster) of the CurrencyDefinitionsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurrencyMaster")]
	public partial class CurrencyMaster : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every changing event, because
		/// these events never name the property about to change; this saves an allocation per
		/// write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ISOCode;

		private string _CurrencyName;

		public CurrencyMaster()
		{
		}

		/// <summary>
		/// ISO code is the primary key, so it is what identifies the tracked object; NVarChar(10)
		/// NOT NULL allows at most ten characters and no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISOCode", DbType="NVarChar(10) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string ISOCode
		{
			get
			{
				return this._ISOCode;
			}
			set
			{
				if ((this._ISOCode != value))
				{
					this.SendPropertyChanging();
					this._ISOCode = value;
					this.SendPropertyChanged("ISOCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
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
