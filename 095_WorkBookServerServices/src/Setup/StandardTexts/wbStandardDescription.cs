/*
 * Maps a standard text row of dbo.wbStdDescriptions for LINQ to SQL: an identity ID, an optional
 * employee, a headline, a body, an optional sort position and a text type. Every property follows
 * the same path: compare with the held value, raise PropertyChanging, store, then raise
 * PropertyChanged with the member name. Equal values, including null over null for the nullable
 * members, raise no events.
 */
namespace WorkBook.Server.Services.Setup.StandardTexts
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Standard text (dbo.wbStdDescriptions) of the StandardDescriptionsDataContext: members and key as the client proxy in 083 shows (TxtTypeID smallint as the proxy has it); no table of this name is named anywhere, and the columns are those of wbStdDescription beside it, so it maps the same table (identity ID as there).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbStdDescriptions")]
	public partial class wbStandardDescription : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _EmpId;

		private string _TxtDescription;

		private string _TxtHeadline;

		private System.Nullable<int> _SortIndex;

		private short _TxtTypeID;

		public wbStandardDescription()
		{
		}

		/// <summary>
		/// Left out of inserts because the database generates it; after SubmitChanges inserts the
		/// row, AutoSync.OnInsert copies the new identity back into ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Null stands for no employee. The Nullable comparison in the setter treats null and 0 as
		/// different, so switching between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// The column takes up to 2000 characters and allows NULL. String inequality compares text,
		/// so assigning an equal string held in a new instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtDescription", DbType="NVarChar(2000)")]
		public string TxtDescription
		{
			get
			{
				return this._TxtDescription;
			}
			set
			{
				if ((this._TxtDescription != value))
				{
					this.SendPropertyChanging();
					this._TxtDescription = value;
					this.SendPropertyChanged("TxtDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtHeadline", DbType="NVarChar(250)")]
		public string TxtHeadline
		{
			get
			{
				return this._TxtHeadline;
			}
			set
			{
				if ((this._TxtHeadline != value))
				{
					this.SendPropertyChanging();
					this._TxtHeadline = value;
					this.SendPropertyChanged("TxtHeadline");
				}
			}
		}

		/// <summary>
		/// An optional ordering value stored in a nullable Int column; null means the row has no
		/// position.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}

		/// <summary>
		/// Held as short to match SmallInt NOT NULL, so values run from -32768 to 32767 and every
		/// loaded row carries one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtTypeID", DbType="SmallInt NOT NULL")]
		public short TxtTypeID
		{
			get
			{
				return this._TxtTypeID;
			}
			set
			{
				if ((this._TxtTypeID != value))
				{
					this.SendPropertyChanging();
					this._TxtTypeID = value;
					this.SendPropertyChanged("TxtTypeID");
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
