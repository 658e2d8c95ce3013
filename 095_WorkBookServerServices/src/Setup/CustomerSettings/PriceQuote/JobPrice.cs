/*
 * Maps dbo.JobPrice rows, each a titled price linked to a job by JobId, for LINQ to SQL. Each
 * setter compares first and, on a real change, raises PropertyChanging, writes the private field,
 * then raises PropertyChanged with the property name.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPrice")]
	public class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _PriceId;
		
		private int _JobId;
		
		private string _PriceTitle;
		


		public JobPrice()
		{
		}
		
		/// <summary>
		/// This is an identity key: the database assigns it and AutoSync.OnInsert writes it back
		/// after insert, so new JobPrice objects leave it unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
		/// <summary>
		/// JobId is a plain NOT NULL int; nothing in this class checks that the job exists, and an
		/// unset value is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		/// <summary>
		/// This is the only nullable column here; null is allowed, and titles longer than 255
		/// characters exceed the column width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
			set
			{
				if ((this._PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
