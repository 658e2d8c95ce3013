/*
 * Maps rows of dbo.Currency as a LINQ to SQL entity, each with a generated key, a name, an
 * optional code and a blocked flag. Each setter returns early for an equal value. Otherwise it
 * calls its partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name and calls its Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _CurrencyName;

        private string _IsoCode;

		private bool _IsBlocked;

        #region // ToString //
        /// <summary>
        /// Puts IsoCode before CurrencyName, so with IsoCode null and CurrencyName "Alpha" the
        /// result is " - Alpha".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", IsoCode, CurrencyName);
        }
        #endregion
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyIDChanged();
        partial void OnCurrencyNameChanging(string value);
        partial void OnCurrencyNameChanged();
        /// <summary>
        /// The hooks for IsoCode carry an underscore in their names, and an implementing part must
        /// use these exact names.
        /// </summary>
        partial void On_IsoCodeChanging(string value);
        partial void On_IsoCodeChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        #endregion

    public Currency()
		{
			OnCreated();
		}
		
		/// <summary>
		/// An identity key that the database generates on insert and AutoSync.OnInsert writes back;
		/// a new object shows 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) allows text of any length, but NOT NULL still requires a value when the
		/// row is saved, and the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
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
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
				}
			}
		}

        /// <summary>
        /// The attribute has neither NOT NULL nor CanBeNull=false, so LINQ to SQL treats this
        /// column as nullable, unlike the other text columns in these entities.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsoCode", DbType = "NVarChar(10)")]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.On_IsoCodeChanging(value);
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                    this.On_IsoCodeChanged();
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is virtual, so a subclass can alter notification. This version raises the
		/// event only when a handler is attached.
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
