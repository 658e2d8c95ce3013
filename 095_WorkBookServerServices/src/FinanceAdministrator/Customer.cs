/*
 * Maps two tables to LINQ to SQL entities: Customer reads the id and name of dbo.Cust, and
 * CompanyEntry reads the SelID and SelNavn columns of dbo.RessSel under the names CompanyId and
 * CompanyName. Each class keeps its values in private fields named by the Storage settings. Any
 * setter that alters a value raises a changing event before the assignment and a changed event
 * after it, which lets a DataContext track edits. ToString on either class returns the name, so a
 * list bound to these objects shows the name.
 */
using System.Data;
using System.ComponentModel;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object with no property name is shared by every instance, so a changing
		/// notification allocates nothing; handlers cannot tell from it which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;

		public override string ToString()
		{
			// Throws if CustName is still null, as it is on a freshly constructed Customer.
			return CustName.ToString();
		}

		public Customer()
		{
		}
		
		/// <summary>
		/// With no Name given, the column is matched by the property name; Storage lets LINQ to SQL
		/// fill _CustId directly when loading rows, so loading raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Assigning the current value does nothing and fires no events; the string setters
				// below compare by value the same way.
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public class CompanyEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private string _SelNavn;

		public override string ToString()
		{
			return CompanyName.ToString();
		}

		public CompanyEntry()
		{
		}
		
		/// <summary>
		/// Name is needed here because the property names differ from the SelID and SelNavn columns
		/// they map.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SelID", Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompanyId
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SelNavn", Storage="_SelNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompanyName
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				if ((this._SelNavn != value))
				{
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("CompanyName");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
