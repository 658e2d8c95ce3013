/*
 * Maps one row of the dbo.MileageRate table for LINQ to SQL: a MileageRateId key with Active,
 * Comment, CompId and DefaultSalesTax columns. Each setter compares the old and new value and
 * raises events only on a change: PropertyChanging before storing, and PropertyChanged with the
 * property name after. This order lets a tracking data context take the old state before the field
 * changes.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// MileageRate (dbo.MileageRate) of the MileageDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MileageRate")]
	public partial class MileageRate : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One args instance with an empty name serves every PropertyChanging raise of every row,
		/// so changing events never say which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<bool> _Active;

		private string _Comment;

		private System.Nullable<int> _CompId;

		private System.Nullable<int> _DefaultSalesTax;

		private int _MileageRateId;

		public MileageRate()
		{
		}

		/// <summary>
		/// Active is nullable, so a row can be neither true nor false; callers must handle null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit")]
		public System.Nullable<bool> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				// Assigning the value already held raises no events at all.
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSalesTax", DbType="Int")]
		public System.Nullable<int> DefaultSalesTax
		{
			get
			{
				return this._DefaultSalesTax;
			}
			set
			{
				if ((this._DefaultSalesTax != value))
				{
					this.SendPropertyChanging();
					this._DefaultSalesTax = value;
					this.SendPropertyChanged("DefaultSalesTax");
				}
			}
		}

		/// <summary>
		/// This is the only key column, by which LINQ to SQL identifies the row; LINQ to SQL
		/// rejects a change to it once the row is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MileageRateId
		{
			get
			{
				return this._MileageRateId;
			}
			set
			{
				if ((this._MileageRateId != value))
				{
					this.SendPropertyChanging();
					this._MileageRateId = value;
					this.SendPropertyChanged("MileageRateId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises with no property name before the field changes, and does nothing when no handler
		/// is attached.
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
