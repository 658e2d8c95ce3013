/*
 * Holds one activity row, an id and its text, mapped for LINQ to SQL with the same
 * notify-before-and-after setter pattern as the other list types. An unchanged value is ignored. A
 * change raises PropertyChanging, stores the value, then raises PropertyChanged with the property
 * name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class JobGetActivityExternalPurchaseList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActText;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAIdChanging(int value);
		partial void OnAIdChanged();
		partial void OnActTextChanging(string value);
		partial void OnActTextChanged();
		#endregion

        public JobGetActivityExternalPurchaseList()
        {
            OnCreated();
        }
		
		/// <summary>
		/// Name maps the AID column onto the differently cased AId property; the notification and
		/// hooks use the property spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AID", Storage="_AID", DbType="int", IsPrimaryKey=true)]
		public int AId
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActText", DbType="NVARCHAR(MAX)", CanBeNull=false)]
		public string ActText
		{
			get
			{
				return this._ActText;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no events.
				if ((this._ActText != value))
				{
					this.OnActTextChanging(value);
					this.SendPropertyChanging();
					this._ActText = value;
					this.SendPropertyChanged("ActText");
					this.OnActTextChanged();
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
        /// <summary>
        /// A null ActText yields an empty string rather than being dereferenced.
        /// </summary>
        public override string ToString()
        {
            return ActText == null ? string.Empty : ActText.ToString();
        }
	}
}
