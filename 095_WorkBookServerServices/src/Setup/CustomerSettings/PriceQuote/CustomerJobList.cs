/*
 * Holds one customer-and-job pairing, with ids and display names, as a LINQ to SQL entity. The key
 * property CustJobID is stored in the column TimeRegAddJobListID, while the other four properties
 * map to columns of their own names. Setters raise PropertyChanging before a real change and
 * PropertyChanged after it, which is how a DataContext learns the object is dirty. An unchanged
 * value raises nothing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Remoting.Messaging;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class CustomerJobList : INotifyPropertyChanging, INotifyPropertyChanged
	{
	    private int _TimeRegAddJobListID;
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobName;
		


		public CustomerJobList()
		{
		}
		
		/// <summary>
		/// Name redirects the mapping, so queries and inserts use TimeRegAddJobListID while change
		/// events report CustJobID. The key is database-generated and read back after insert
		/// through AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TimeRegAddJobListID", Storage="_TimeRegAddJobListID", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int CustJobID
		{
			get
			{
				return this._TimeRegAddJobListID;
			}
			set
			{
				if ((this._TimeRegAddJobListID != value))
				{
					this.SendPropertyChanging();
					this._TimeRegAddJobListID = value;
					this.SendPropertyChanged("CustJobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field is written, so listeners still see the old value in place; a
		/// DataContext uses this moment to copy the original state.
		/// </summary>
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

		/// <summary>
		/// One shared args object serves every change notification from every instance, so no
		/// allocation happens per set; it carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
