/*
 * Maps a row of dbo.ReferenceList as a change-tracking entity. Each property setter raises
 * PropertyChanging before storing a new value and PropertyChanged after it, which lets LINQ to SQL
 * record the original and lets bound controls refresh. Setting a property to its current value
 * raises neither event.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ReferenceList (dbo.ReferenceList) of the ReportProfileDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReferenceList")]
	public partial class ReferenceList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RefId;

		private string _RefName;

		private int _RefType;

		public ReferenceList()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					// Raised before the field changes, so a listening context can still copy the
					// old value.
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", DbType="NVarChar(200)")]
		public string RefName
		{
			get
			{
				return this._RefName;
			}
			set
			{
				if ((this._RefName != value))
				{
					this.SendPropertyChanging();
					this._RefName = value;
					this.SendPropertyChanged("RefName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Both raisers return quietly when nothing is subscribed. They are protected virtual so a
		/// partial or derived class can hook them.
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
