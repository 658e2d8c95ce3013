/*
 * Maps one LINQ to SQL row, holding an account number, two descriptions and a nullable amount,
 * onto an object that reports its edits. Each setter ignores a value equal to the stored one.
 * Otherwise it calls its partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name and calls its Changed hook.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class SumaryAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _AccNo;
		
		private System.Nullable<decimal> _Amount;
		
		private string _AccDescr;
		
		private string _AccTypeDescr;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnAccDescrChanging(string value);
		partial void OnAccDescrChanged();
		partial void OnAccTypeDescrChanging(string value);
		partial void OnAccTypeDescrChanged();
		#endregion
		
		public SumaryAccount()
		{
			OnCreated();
		}
		
		/// <summary>
		/// A primary key the database does not generate: LINQ to SQL uses whatever value Id holds,
		/// which is 0 on a new object. Rows read from the database fill _Id directly through
		/// Storage without raising events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="NVarChar(255)")]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,16) gives 16 decimal places and 12 integer digits; null means no amount and
		/// is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescr", DbType="NVarChar(255)")]
		public string AccDescr
		{
			get
			{
				return this._AccDescr;
			}
			set
			{
				if ((this._AccDescr != value))
				{
					this.OnAccDescrChanging(value);
					this.SendPropertyChanging();
					this._AccDescr = value;
					this.SendPropertyChanged("AccDescr");
					this.OnAccDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no fixed length limit on this text, unlike the 255-character columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccTypeDescr", DbType="NVarChar(MAX)")]
		public string AccTypeDescr
		{
			get
			{
				return this._AccTypeDescr;
			}
			set
			{
				if ((this._AccTypeDescr != value))
				{
					this.OnAccTypeDescrChanging(value);
					this.SendPropertyChanging();
					this._AccTypeDescr = value;
					this.SendPropertyChanged("AccTypeDescr");
					this.OnAccTypeDescrChanged();
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared args carry an empty name, so handlers learn only that this object is about to
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is stored, carrying the property name; nothing happens when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
