/*
 * Maps one row of the dbo.ArpVat table to an object for LINQ to SQL, holding a generated key, a
 * company number and a short code. Each setter ignores a value equal to the current one. Otherwise
 * it runs the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name and then runs the Changed hook. Listeners therefore hear
 * of a change before the field moves and again after it has moved.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public partial class BankArpVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so a listener learns that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpVatId;
		
		private int _CompId;

        private string _ArpVatCd;

        #region // ToString //
        /// <summary>
        /// Returns the code as it is, so an object whose code was never set gives null.
        /// </summary>
        public override string ToString() 
		{
            return ArpVatCd;
		}
		#endregion

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnArpVatIdChanging(int value);
        partial void OnArpVatIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnArpVatCdChanging(string value);
        partial void OnArpVatCdChanged();
        #endregion

        public BankArpVat()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key. With AutoSync.OnInsert the generated number is
		/// written back into the property after an insert is submitted, so a new object reads 0
		/// until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
                return this._ArpVatCd;
			}
			set
			{
                // String inequality compares the text, so assigning an equal string held in a
                // different instance raises no events.
                if ((value != this._ArpVatCd))
				{
                    this.OnArpVatCdChanging(value);
					this.SendPropertyChanging();
                    this._ArpVatCd = value;
                    this.SendPropertyChanged("ArpVatCd");
                    this.OnArpVatCdChanged();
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
