/*
 * Maps the dbo.Job table, giving each job a key, a name and a ProjektID column. Setters notify
 * through PropertyChanging and PropertyChanged only when the value differs. This lets a LINQ to
 * SQL DataContext track edits without comparing copies.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Remoting.Messaging;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _ProjektID;
		


		public Job()
		{
		}
		
		/// <summary>
		/// The key is not database-generated, so a caller must set JobID before inserting; left at
		/// its default, it would insert 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Like the other columns here, this one is marked UpdateCheck.Never, so updates and
		/// deletes match on JobID alone. Edits made by others since loading are overwritten instead
		/// of raising a ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raising is skipped when no handler is attached, since an event with no subscribers is
		/// null.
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
