/*
 * Maps rows of dbo.ArpVat to objects for LINQ to SQL, with the same shape as ActVat: a
 * database-generated key, CompId, a code of up to 10 characters and a name of up to 255. Setters
 * notify in a fixed order, before the field changes and then after. This lets a DataContext record
 * the original value before it is overwritten and lets listeners read the new one.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public class ArpVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance is shared by every ArpVat and every property, which avoids
		/// allocating an argument object per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
        private string _ArpVatName;

		public ArpVat()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means LINQ to SQL leaves this column out of INSERT statements and reads it
		/// back afterwards because of AutoSync.OnInsert.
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
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
				}
			}
		}
		
		/// <summary>
		/// Shown by ToString, so a null here makes ToString throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string ArpVatName
		{
			get
			{
                return this._ArpVatName;
			}
			set
			{
                if ((this._ArpVatName != value))
				{
					this.SendPropertyChanging();
                    this._ArpVatName = value;
					this.SendPropertyChanged("ArpVatName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked with no handlers attached, it does nothing; the null check keeps the call from
		/// throwing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh argument carrying the exact property name, unlike the shared changing
		/// argument, so PropertyChanged subscribers can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public override string ToString()
		{
            return this.ArpVatName.ToString();
		}
	}
}
#pragma warning restore 1591
