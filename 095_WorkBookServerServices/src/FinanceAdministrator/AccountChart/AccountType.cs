/*
 * Maps a row of a value and its description to two properties, with EnumVal as the key LINQ to SQL
 * uses to tell instances apart. Neither column attribute gives a Name, so the columns are taken to
 * be named like the properties. Each setter runs only when the value differs. It places the store
 * between a Changing hook plus PropertyChanging before it and PropertyChanged plus a Changed hook
 * after it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class AccountType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumVal;
		
		private string _EnumDescr;
		
	#region Extensibility Method Definitions
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumDescrChanging(string value);
		partial void OnEnumDescrChanged();
	#endregion
		
		#pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
		#pragma warning disable 0067
    public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				// The setter does no null check of its own, so the not-nullable rule on EnumDescr
				// is left to the mapping and the database.
				if ((this._EnumDescr != value))
				{
					this.OnEnumDescrChanging(value);
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
					this.OnEnumDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// Every changing notification passes the shared empty-name args, so a listener learns only
		/// that this object is about to change.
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
