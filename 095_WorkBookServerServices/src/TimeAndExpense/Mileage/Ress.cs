/*
 * Maps a resource row holding an id and a name to an object. It uses the same pattern as the
 * mileage result class: compare, raise PropertyChanging, assign, raise PropertyChanged, with the
 * shared empty-name changing arguments.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]

	
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _RessID;
		
		private string _RessNavn;
		
		    
		
		public Ress()
		{
		}
		
		/// <summary>
		/// The id is generated by the database. LINQ to SQL leaves it out on insert and, through
		/// AutoSync.OnInsert, copies the new identity back into _RessID afterwards.
		/// UpdateCheck.Never keeps it out of concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// The 255-character and NOT NULL limits are database column facts. They are not checked by
		/// this setter, which accepts any string or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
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
