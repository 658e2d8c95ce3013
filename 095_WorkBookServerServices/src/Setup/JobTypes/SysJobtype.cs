/*
 * Maps one row of dbo.SysJobtype for LINQ to SQL. Most columns are nullable and map to
 * Nullable<int>, Nullable<DateTime> or string; only JobtypeAktiv, RetainerJob, JobTypeID and
 * JobtypeNavn are NOT NULL. Every setter follows one pattern: compare with the stored field, and
 * only if it differs raise PropertyChanging, store, then raise PropertyChanged with the property's
 * name. This is how an attached DataContext learns the row must be updated. JobTypeID is an
 * identity column that the database fills on insert and LINQ to SQL reads back.
 */
namespace WorkBook.Server.Services.Setup.JobTypes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// SysJobtype (dbo.SysJobtype) of the JobTypeDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobtype")]
	public partial class SysJobtype : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Reused for each PropertyChanging event. Its empty name tells a handler only that some
		/// property of this row is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable Int column, where null means no value is stored. It shares its name with
		/// SetupChkList's key, but no association is mapped, so nothing here loads or checks a
		/// related row.
		/// </summary>
		private System.Nullable<int> _ChkListId;

		private string _ExternalCd;

		private System.Nullable<int> _ExternalNum;

		private bool _JobtypeAktiv;

		private int _JobTypeID;

		private string _JobtypeNavn;

		private System.Nullable<int> _PlanTemplateId;

		private System.Nullable<int> _PriceTemplateId;

		private bool _RetainerJob;

		private System.Nullable<int> _StdPrisID;

		private System.Nullable<int> _TaskDuplicateMethod;

		private System.Nullable<int> _tFldID;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<int> _UpdateType;

		public SysJobtype()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkListId", DbType="Int")]
		public System.Nullable<int> ChkListId
		{
			get
			{
				return this._ChkListId;
			}
			set
			{
				// Uses the lifted != of Nullable<int>: null to null is equal and raises nothing,
				// while null to 0 or 5 to null counts as a change. For example, null then 5 fires
				// both events once, and setting 5 again fires none.
				if ((this._ChkListId != value))
				{
					this.SendPropertyChanging();
					this._ChkListId = value;
					this.SendPropertyChanged("ChkListId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}

		/// <summary>
		/// Non-nullable bool, so a new instance inserts false here unless set, whereas the nullable
		/// columns insert NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeAktiv", DbType="Bit NOT NULL")]
		public bool JobtypeAktiv
		{
			get
			{
				return this._JobtypeAktiv;
			}
			set
			{
				if ((this._JobtypeAktiv != value))
				{
					this.SendPropertyChanging();
					this._JobtypeAktiv = value;
					this.SendPropertyChanged("JobtypeAktiv");
				}
			}
		}

		/// <summary>
		/// AutoSync.OnInsert makes SubmitChanges read the identity value back into this property
		/// after the INSERT. A new job type therefore holds 0 here until then and its assigned ID
		/// afterwards. Because the column is database-generated, a value set before the insert is
		/// not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false over a NOT NULL column, so a new job type needs a non-null value before
		/// SubmitChanges or the database rejects the insert. Values over 255 characters do not fit
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JobtypeNavn
		{
			get
			{
				return this._JobtypeNavn;
			}
			set
			{
				// String != compares by value, so assigning an equal but separate string instance
				// raises no events.
				if ((this._JobtypeNavn != value))
				{
					this.SendPropertyChanging();
					this._JobtypeNavn = value;
					this.SendPropertyChanged("JobtypeNavn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTemplateId", DbType="Int")]
		public System.Nullable<int> PlanTemplateId
		{
			get
			{
				return this._PlanTemplateId;
			}
			set
			{
				if ((this._PlanTemplateId != value))
				{
					this.SendPropertyChanging();
					this._PlanTemplateId = value;
					this.SendPropertyChanged("PlanTemplateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTemplateId", DbType="Int")]
		public System.Nullable<int> PriceTemplateId
		{
			get
			{
				return this._PriceTemplateId;
			}
			set
			{
				if ((this._PriceTemplateId != value))
				{
					this.SendPropertyChanging();
					this._PriceTemplateId = value;
					this.SendPropertyChanged("PriceTemplateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetainerJob", DbType="Bit NOT NULL")]
		public bool RetainerJob
		{
			get
			{
				return this._RetainerJob;
			}
			set
			{
				if ((this._RetainerJob != value))
				{
					this.SendPropertyChanging();
					this._RetainerJob = value;
					this.SendPropertyChanged("RetainerJob");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StdPrisID", DbType="Int")]
		public System.Nullable<int> StdPrisID
		{
			get
			{
				return this._StdPrisID;
			}
			set
			{
				if ((this._StdPrisID != value))
				{
					this.SendPropertyChanging();
					this._StdPrisID = value;
					this.SendPropertyChanged("StdPrisID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDuplicateMethod", DbType="Int")]
		public System.Nullable<int> TaskDuplicateMethod
		{
			get
			{
				return this._TaskDuplicateMethod;
			}
			set
			{
				if ((this._TaskDuplicateMethod != value))
				{
					this.SendPropertyChanging();
					this._TaskDuplicateMethod = value;
					this.SendPropertyChanged("TaskDuplicateMethod");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tFldID", DbType="Int")]
		public System.Nullable<int> tFldID
		{
			get
			{
				return this._tFldID;
			}
			set
			{
				if ((this._tFldID != value))
				{
					this.SendPropertyChanging();
					this._tFldID = value;
					this.SendPropertyChanged("tFldID");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime: unlike SetupChkList.UpdateDate, this column may stay null, and the
		/// setter treats null and any date as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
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
		/// Raised before the field is overwritten, so a change tracker listening here can still
		/// capture the row's old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new event args per call carrying the exact property name, unlike the shared
		/// empty args of the changing event.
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
