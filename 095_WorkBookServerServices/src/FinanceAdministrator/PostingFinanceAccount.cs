/*
 * Maps dbo.FinAccount through LINQ to SQL onto just an identity key and an account type, using the
 * same setter pattern: equal values are skipped, and otherwise the setter raises PropertyChanging,
 * writes the field and raises PropertyChanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public class PostingFinanceAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AccId;

		private int _AccType;

		public PostingFinanceAccount()
		{
		}

		/// <summary>
		/// Identity column generated by the database: LINQ to SQL leaves it out of inserts and,
		/// through AutoSync.OnInsert, reads the new value back into _AccId after the insert, so any
		/// value set before then is not stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}

		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		/// <summary>
		/// Fires before the field changes; with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
