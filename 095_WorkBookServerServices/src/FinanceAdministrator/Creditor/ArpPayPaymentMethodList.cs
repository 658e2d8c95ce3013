/*
 * Maps dbo.ArpPayPaymentMethodList rows for LINQ to SQL: a method id as primary key, a required
 * description of up to 100 characters and an ArpPayPaymentId column. Setters raise
 * PropertyChanging before a write and PropertyChanged after it. They skip both when the new value
 * equals the stored one, and ToString shows the description.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayPaymentMethodList")]
	public class ArpPayPaymentMethodList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayMethodId;
		
		private string _MethodDescr;
		
		private int _ArpPayPaymentId;

        public override string ToString()
        {
            return this.MethodDescr;
        }
		
		public ArpPayPaymentMethodList()
		{
		}
		
		/// <summary>
		/// Only PayMethodId is the key; ArpPayPaymentId is a plain column here with no association
		/// mapped, so no related object is loaded through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MethodDescr
		{
			get
			{
				return this._MethodDescr;
			}
			set
			{
				// String != compares contents, so assigning a different string object with the
				// same text, such as a second copy of an unchanged description, fires no events.
				if ((this._MethodDescr != value))
				{
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int NOT NULL")]
		public int ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				if ((this._ArpPayPaymentId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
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
