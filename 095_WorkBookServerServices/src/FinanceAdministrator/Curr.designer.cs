#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using global::System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Curr")]
	public class Curr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrId;
		
		private string _Cd;
		
		private string _Descr;
		
		private bool _Blocked;
		
		private string _ExtDispCode;
		
		private EntitySet<ArpAccount> _ArpAccounts;
		
		public Curr()
		{
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Cd
		{
			get
			{
				return this._Cd;
			}
			set
			{
				if ((this._Cd != value))
				{
					this.SendPropertyChanging();
					this._Cd = value;
					this.SendPropertyChanged("Cd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blocked", DbType="Bit NOT NULL")]
		public bool Blocked
		{
			get
			{
				return this._Blocked;
			}
			set
			{
				if ((this._Blocked != value))
				{
					this.SendPropertyChanging();
					this._Blocked = value;
					this.SendPropertyChanged("Blocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtDispCode", DbType="NVarChar(10)")]
		public string ExtDispCode
		{
			get
			{
				return this._ExtDispCode;
			}
			set
			{
				if ((this._ExtDispCode != value))
				{
					this.SendPropertyChanging();
					this._ExtDispCode = value;
					this.SendPropertyChanged("ExtDispCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curr_ArpAccount", Storage="_ArpAccounts", ThisKey="CurrId", OtherKey="CrCurrId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				this._ArpAccounts.Assign(value);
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
		
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.Curr = this;
		}
		
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.Curr = null;
		}
	}
}
#pragma warning restore 1591
