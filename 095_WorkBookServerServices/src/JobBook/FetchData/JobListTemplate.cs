/*
 * Maps a row holding a key, a template name, a job id and a job name onto an object that LINQ to
 * SQL can materialize and track. Each property setter first compares the new value with the stored
 * one. It then raises PropertyChanging, writes the field and raises PropertyChanged, in that
 * order. A tracking DataContext relies on this order to capture the old value before the edit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobListTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable args instance is passed for every property, so a PropertyChanging
		/// handler cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PicID;

		private string _TemplateName;

		private int _JobID;

		private string _JobNavn;

		public JobListTemplate()
		{
		}

		/// <summary>
		/// PicID is the only member marked as primary key, so LINQ to SQL identifies rows by it
		/// alone and uses it to build update and delete conditions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PicID
		{
			get
			{
				return this._PicID;
			}
			set
			{
				if ((this._PicID != value))
				{
					this.SendPropertyChanging();
					this._PicID = value;
					this.SendPropertyChanged("PicID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
