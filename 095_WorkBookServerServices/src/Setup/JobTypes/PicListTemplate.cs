/*
 * Maps a row of dbo.PicListTemplate as a change-tracking entity for the job type setup, which only
 * lists these rows ordered by TemplateName. Every setter compares the new value with its field;
 * only when they differ does it raise PropertyChanging, store the value and raise PropertyChanged.
 * No column gives a DbType, so LINQ to SQL takes each column's type from the property's CLR type.
 * None sets UpdateCheck, so an update would compare every column with its original value.
 */
namespace WorkBook.Server.Services.Setup.JobTypes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A price or plan template (dbo.PicListTemplate, key PicID + PicType) as the job type setup offers them (JobTypeDataClassesDataContext); the members and keys the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PicListTemplate")]
	public partial class PicListTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single empty-named argument object, reused for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _IsActive;

		private int _PicID;

		private int _PicType;

		private int _RecId;

		private string _TemplateName;

		private System.Nullable<DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<int> _UpdateType;

		public PicListTemplate()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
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

		/// <summary>
		/// PicID and PicType together form the key, so two rows may share a PicID when their
		/// PicType differs. For example, (5, 1) and (5, 2) are different templates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicID", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicType", IsPrimaryKey=true)]
		public int PicType
		{
			get
			{
				return this._PicType;
			}
			set
			{
				if ((this._PicType != value))
				{
					this.SendPropertyChanging();
					this._PicType = value;
					this.SendPropertyChanged("PicType");
				}
			}
		}

		/// <summary>
		/// RecId is mapped as a plain column, neither key nor database generated, so its value is
		/// whatever was read or set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId")]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares the column as never null, although the string can still be set
		/// to null in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate")]
		public System.Nullable<DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// The lifted != on a nullable treats two nulls as equal. Setting null over null
				// therefore raises no event, while setting null over a date does.
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Passes the shared empty-named arguments, so a listener learns only that something is
		/// about to change, not which property.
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
