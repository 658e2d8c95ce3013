/*
 * Maps rows of dbo.RepProfile to objects for LINQ to SQL: an id, a name and a bit flag. Setters do
 * nothing when the value is unchanged; otherwise they raise PropertyChanging, store the field and
 * raise PropertyChanged with the property name, in that order. Rows loaded by LINQ to SQL are
 * written straight into the private fields named by Storage, so loading raises no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepProfile")]
	public class RepProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepProfileId;
		
		private string _RepProfileName;
		
		private bool _AutoAddNewReports;
		
		public RepProfile()
		{
		}
		
		/// <summary>
		/// The key is not marked as database-generated, so the caller must set the id before
		/// inserting; left alone, the default 0 is what gets sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepProfileId
		{
			get
			{
				return this._RepProfileId;
			}
			set
			{
				if ((this._RepProfileId != value))
				{
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string RepProfileName
		{
			get
			{
				return this._RepProfileName;
			}
			set
			{
				if ((this._RepProfileName != value))
				{
					this.SendPropertyChanging();
					this._RepProfileName = value;
					this.SendPropertyChanged("RepProfileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoAddNewReports", DbType="Bit NOT NULL")]
		public bool AutoAddNewReports
		{
			get
			{
				return this._AutoAddNewReports;
			}
			set
			{
				// For the flag this means setting true twice raises events only the first time.
				if ((this._AutoAddNewReports != value))
				{
					this.SendPropertyChanging();
					this._AutoAddNewReports = value;
					this.SendPropertyChanged("AutoAddNewReports");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add work before each change; it fires only when a handler is
		/// attached.
		/// </summary>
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
#pragma warning restore 1591
