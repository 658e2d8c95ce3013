/*
 * Maps rows of the dbo.JobNew table to LINQ to SQL objects, exposing four columns as properties.
 * Each setter raises PropertyChanging before and PropertyChanged after an assignment, and only
 * when the value actually differs. Loading from the database writes the Storage fields directly,
 * so it raises no events.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobNew")]
	public partial class JobNew : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances; its empty property name means the changing notice does not
		/// identify the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private int _SelID;
		
		private System.Nullable<int> _RecLockUserID;
		
		private string _JobNameText;

		public JobNew()
		{
		}
		
		/// <summary>
		/// JobID is the primary key but is not generated by the database, so the caller must give
		/// it a value before inserting; a new object starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
		public int SelID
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
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so null is a valid state; assigning null over a stored number counts as a
		/// change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecLockUserID", DbType="Int")]
		public System.Nullable<int> RecLockUserID
		{
			get
			{
				return this._RecLockUserID;
			}
			set
			{
				if ((this._RecLockUserID != value))
				{
					this.SendPropertyChanging();
					this._RecLockUserID = value;
					this.SendPropertyChanged("RecLockUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNameText", DbType="NVarChar(255)")]
		public string JobNameText
		{
			get
			{
				return this._JobNameText;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
				if ((this._JobNameText != value))
				{
					this.SendPropertyChanging();
					this._JobNameText = value;
					this.SendPropertyChanged("JobNameText");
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
		
		/// <summary>
		/// Sends the property name given by the setter; the name must match a property for
		/// listeners that look it up.
		/// </summary>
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
