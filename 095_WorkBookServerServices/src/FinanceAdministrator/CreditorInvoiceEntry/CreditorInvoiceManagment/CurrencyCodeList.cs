/*
 * Maps a CurrencyIsoCodeListActive row, an id and a code, for LINQ to SQL with change
 * notification. Each setter returns early when the value is unchanged. Otherwise it calls the
 * On…Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged with the
 * property name and calls the On…Changed hook, so a tracker sees the old state before the write.
 * ToString yields the code.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CurrencyIsoCodeListActive")]
	public partial class CurrencyCodeList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty property name for every PropertyChanging event, avoiding an
		/// allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _CurrencyId;
		
		private string _CurrencyCode;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCurrencyIdChanging(System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		#endregion

        public CurrencyCodeList()
        {
            OnCreated();
        }
		
		/// <summary>
		/// The key is nullable, so null and 0 count as different values in the setter's comparison,
		/// and a fresh instance starts at null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="INT", IsPrimaryKey=true)]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVARCHAR(250)", CanBeNull=false)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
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
        public override string ToString()
        {
            return CurrencyCode.ToString();
        }
	}
}
