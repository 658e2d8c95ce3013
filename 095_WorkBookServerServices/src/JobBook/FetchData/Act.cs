/*
 * Maps rows of the dbo.Act table to objects for LINQ to SQL: the key AID, the text ActTxt and the
 * IsActive flag. Each property setter skips equal values; otherwise it raises PropertyChanging,
 * stores the field and then raises PropertyChanged with the property's name. This means a listener
 * learns of an edit before it happens.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One static args object is shared by every instance and every setter, so raising
		/// PropertyChanging allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private bool _IsActive;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public Act()
		{
		}
		
		/// <summary>
		/// AID alone is the primary key that LINQ to SQL uses to identify the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}

			set
			{
				if ((this._AID != value))
				{
					// Firing before the write lets a listener such as a change tracker copy the
					// old value; swapping these two lines would hand it the new one instead.
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// The 2000-character limit belongs to the column type only: the setter stores a string of
		/// any length, and because the column allows null, it accepts null too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}

			set
			{
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}

			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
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
