/*
 * Maps dbo.FinDimSetupColumnList, one row per finance dimension keyed by DimNum, to a LINQ to SQL
 * entity. Its four setters each skip equal values and otherwise raise PropertyChanging, store the
 * value, then raise PropertyChanged. The events fire in that order, so a tracker can capture the
 * old value first.
 */
namespace WorkBook.Server.Services.JobBook.Status
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.FinDimSetupColumnList (one per finance dimension) of the StatusDataClassesDataContext: the columns FinDimSetupColumnListResult beside it reads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinDimSetupColumnList")]
	public partial class FinDimSetupColumnListItem : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Every PropertyChanging event shares this one empty-named args object, so no allocation
		/// happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DimNum;

		private string _DimName;

		private string _SelectQueryString;

		private string _RefColumnVendInvDtl;

		public FinDimSetupColumnListItem()
		{
		}

		/// <summary>
		/// DimNum is the key, so each dimension number appears once in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}

		/// <summary>
		/// SelectQueryString is VarChar and not NVarChar, and it holds up to 1000 characters. Its
		/// NOT NULL mapping means a row cannot be written with a null value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectQueryString", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string SelectQueryString
		{
			get
			{
				return this._SelectQueryString;
			}
			set
			{
				if ((this._SelectQueryString != value))
				{
					this.SendPropertyChanging();
					this._SelectQueryString = value;
					this.SendPropertyChanged("SelectQueryString");
				}
			}
		}

		/// <summary>
		/// RefColumnVendInvDtl is the one optional text column here; it holds up to 128 characters
		/// and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnVendInvDtl", DbType="VarChar(128)")]
		public string RefColumnVendInvDtl
		{
			get
			{
				return this._RefColumnVendInvDtl;
			}
			set
			{
				// Strings compare by value, so assigning equal text raises no events and leaves
				// the entity unmodified.
				if ((this._RefColumnVendInvDtl != value))
				{
					this.SendPropertyChanging();
					this._RefColumnVendInvDtl = value;
					this.SendPropertyChanged("RefColumnVendInvDtl");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when there are subscribers; an entity that is not tracked skips the
				// call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The property name goes into new args on each call, so listeners can tell which
				// column changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
