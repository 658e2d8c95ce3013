/*
 * Holds one approval-role row as a LINQ to SQL entity with four non-null columns keyed on
 * RecordId. Each setter writes only when the value differs, raising PropertyChanging before the
 * write and PropertyChanged after it, so a DataContext listening to these events learns of each
 * edit as it happens.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ApprovalRole (dbo.ApprovalRole, as 008's ApprovalRole maps it: key RecordId, CompId, ApprovalTypeId, IsActive) of the JobExpenditureHourDataClassesDataContext; the members its domain service reads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ApprovalRole")]
	public partial class ApprovalRole : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One args object is shared by every instance and every property, so a PropertyChanging
		/// handler cannot tell from it which member is about to change. Only PropertyChanged
		/// carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordId;

		private int _CompId;

		private int _ApprovalTypeId;

		private bool _IsActive;

		public ApprovalRole()
		{
		}

		/// <summary>
		/// RecordId is the key but is not marked database-generated, so the caller must set it
		/// before an insert. Within one DataContext, two queries that yield the same RecordId
		/// return the same object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					// This is raised before the field changes, so a listener still sees the old
					// value. Because equal values are skipped, assigning 5 over a stored 5 marks
					// nothing as changed.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalTypeId", DbType="Int NOT NULL")]
		public int ApprovalTypeId
		{
			get
			{
				return this._ApprovalTypeId;
			}
			set
			{
				if ((this._ApprovalTypeId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalTypeId = value;
					this.SendPropertyChanged("ApprovalTypeId");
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
				// A new args object is built on each call, carrying the literal name passed by the
				// setter, and that name has to match the property's name for listeners to pick the
				// right member.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
