/*
 * Holds one account row for LINQ to SQL with an id, a number and a text, which ToString shows. Its
 * setters follow the same check, notify, store and notify order as the other entity classes.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class VendInvDtlAccountList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private string _AccText;
		
		private string _AccNo;
		
		public VendInvDtlAccountList()
		{
		}
		
		/// <summary>
		/// Marked as primary key but not database-generated, so the value supplied by the caller or
		/// the query result is used as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int", IsPrimaryKey=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		/// <summary>
		/// NVARCHAR(MAX) holds Unicode text of any length, unlike the VarChar codes in the other
		/// entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccText", DbType="NVARCHAR(MAX)", CanBeNull=false)]
		public string AccText
		{
			get
			{
				return this._AccText;
			}
			set
			{
				if ((this._AccText != value))
				{
					this.SendPropertyChanging();
					this._AccText = value;
					this.SendPropertyChanged("AccText");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so LINQ to SQL infers the column type from the string property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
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
		/// Uses AccText, not AccNo, for display; it throws NullReferenceException if AccText was
		/// never set.
		/// </summary>
		public override string ToString()
		{
			return this.AccText.ToString();
		}
	}
}
#pragma warning restore 1591
