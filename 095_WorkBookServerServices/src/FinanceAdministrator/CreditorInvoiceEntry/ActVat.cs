#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActVat")]
	public class ActVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ActVatId;
		
		private int _CompId;
		
		private string _ActVatCd;
        private string _ActVatName;

		public ActVat()
		{
		}
		
		/// <summary>
		/// The database assigns this key. AutoSync.OnInsert makes LINQ to SQL copy the new value
		/// back into _ActVatId after an insert, so a new instance holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				// String and int comparison here is by value, so assigning an equal value raises
				// no events and marks nothing as changed.
				if ((this._ActVatId != value))
				{
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(10) with CanBeNull=false, but the setter itself checks neither length
		/// nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatCd", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ActVatCd
		{
			get
			{
				return this._ActVatCd;
			}
			set
			{
				if ((this._ActVatCd != value))
				{
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string ActVatName
		{
			get
			{
                return this._ActVatName;
			}
			set
			{
                if ((this._ActVatName != value))
				{
					this.SendPropertyChanging();
                    this._ActVatName = value;
					this.SendPropertyChanged("ActVatName");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the one shared empty-name argument, so subscribers learn only that some property
        /// of this object is about to change, not which.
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
		/// <summary>
		/// Needs ActVatName set; a fresh instance holds null there, and this call would then throw
		/// NullReferenceException.
		/// </summary>
		public override string ToString()
		{
            return this.ActVatName.ToString();
		}
	}
}
#pragma warning restore 1591
