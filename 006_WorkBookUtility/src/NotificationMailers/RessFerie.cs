/*
 * Maps rows of dbo.RessFerie to a LINQ to SQL entity holding begin and end dates, hours, a type, a
 * deleted flag and optional job and absence request ids for a given RessID. When a setter gets a
 * different value, it calls the partial Changing hook, raises PropertyChanging, writes the field,
 * raises PropertyChanged with the property name and calls the Changed hook, in that order. The
 * tracker relies on PropertyChanging arriving before the write to capture original values. RecId
 * comes from the database after insert, and the constructor offers a creation hook to other parts
 * of the class.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace WorkBook.Utility.NotificationMailers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessFerie")]	
	public partial class RessFerie : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Shared nameless PropertyChanging args; the empty name marks the whole entity as about to
		/// change, which is all the tracker needs to copy its original values.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private string _Ferienavn;
		
		private int _RessID;
		
		private System.Nullable<System.DateTime> _FerieBeginDate;
		
		private System.Nullable<System.DateTime> _FerieEndDate;
		
		private System.Nullable<int> _JobId;
		
		private int _AbsenceID;
		
		private bool _Deleted;
		
		private System.Nullable<decimal> _Hrs;
		
		private System.Nullable<short> _FerieType;
		
		private System.Nullable<int> _AbsenceRequestId;

		public RessFerie()
		{

			// Runs on every construction, including when LINQ to SQL materializes a row, and
			// before any column field is filled.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT and AutoSync.OnInsert reads the identity
		/// value back after SubmitChanges, so a new object reads 0 here until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column; the string comparison in the setter treats null and the empty string as
		/// different, so switching between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ferienavn", DbType="NVarChar(MAX)")]
		public string Ferienavn
		{
			get
			{
				return this._Ferienavn;
			}
			set
			{
				if ((this._Ferienavn != value))
				{
					this.OnFerienavnChanging(value);
					this.SendPropertyChanging();
					this._Ferienavn = value;
					this.SendPropertyChanged("Ferienavn");
					this.OnFerienavnChanged();
				}
			}
		}
		
		/// <summary>
		/// No column in this class sets UpdateCheck, so by default every original value goes into
		/// the WHERE clause of an UPDATE, and a change to any column in the database since loading
		/// makes SubmitChanges report a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FerieBeginDate
		{
			get
			{
				return this._FerieBeginDate;
			}
			set
			{
				// The DateTime? comparison is lifted: null against null raises nothing, while
				// clearing a set date or setting a cleared one counts as a change.
				if ((this._FerieBeginDate != value))
				{
					this.OnFerieBeginDateChanging(value);
					this.SendPropertyChanging();
					this._FerieBeginDate = value;
					this.SendPropertyChanged("FerieBeginDate");
					this.OnFerieBeginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FerieEndDate
		{
			get
			{
				return this._FerieEndDate;
			}
			set
			{
				if ((this._FerieEndDate != value))
				{
					this.OnFerieEndDateChanging(value);
					this.SendPropertyChanging();
					this._FerieEndDate = value;
					this.SendPropertyChanged("FerieEndDate");
					this.OnFerieEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceID", DbType="Int NOT NULL")]
		public int AbsenceID
		{
			get
			{
				return this._AbsenceID;
			}
			set
			{
				if ((this._AbsenceID != value))
				{
					this.OnAbsenceIDChanging(value);
					this.SendPropertyChanging();
					this._AbsenceID = value;
					this.SendPropertyChanged("AbsenceID");
					this.OnAbsenceIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Bit NOT NULL")]
		public bool Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.OnDeletedChanging(value);
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
					this.OnDeletedChanged();
				}
			}
		}
		
		/// <summary>
		/// Money maps to decimal?; decimal equality ignores trailing zeros, so setting 7.50m while
		/// 7.5m is stored raises no events and leaves 7.5m in the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money")]
		public System.Nullable<decimal> Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				if ((this._Hrs != value))
				{
					this.OnHrsChanging(value);
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
					this.OnHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieType", DbType="SmallInt")]
		public System.Nullable<short> FerieType
		{
			get
			{
				return this._FerieType;
			}
			set
			{
				if ((this._FerieType != value))
				{
					this.OnFerieTypeChanging(value);
					this.SendPropertyChanging();
					this._FerieType = value;
					this.SendPropertyChanged("FerieType");
					this.OnFerieTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceRequestId", DbType="Int")]
		public System.Nullable<int> AbsenceRequestId
		{
			get
			{
				return this._AbsenceRequestId;
			}
			set
			{
				if ((this._AbsenceRequestId != value))
				{
					this.OnAbsenceRequestIdChanging(value);
					this.SendPropertyChanging();
					this._AbsenceRequestId = value;
					this.SendPropertyChanged("AbsenceRequestId");
					this.OnAbsenceRequestIdChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Skips the event when nothing is subscribed, for example before the object is
			// attached to a DataContext.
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

		/// <summary>
		/// Partial methods with no body elsewhere are removed at compile time along with their
		/// calls, including the OnCreated call in the constructor and every Changing and Changed
		/// call in the setters.
		/// </summary>
		partial void OnCreated();

		partial void OnRecIdChanged();

		partial void OnRecIdChanging(int value);

		partial void OnFerienavnChanged();

		partial void OnFerienavnChanging(string value);

		partial void OnRessIDChanged();

		partial void OnRessIDChanging(int value);

		partial void OnFerieBeginDateChanged();

		partial void OnFerieBeginDateChanging(DateTime? value);

		partial void OnFerieEndDateChanged();

		partial void OnFerieEndDateChanging(DateTime? value);

		partial void OnJobIdChanged();

		partial void OnJobIdChanging(int? value);

		partial void OnAbsenceIDChanged();

		partial void OnAbsenceIDChanging(int value);

		partial void OnDeletedChanged();

		partial void OnDeletedChanging(bool value);

		partial void OnHrsChanged();

		partial void OnHrsChanging(decimal? value);

		partial void OnFerieTypeChanged();

		partial void OnFerieTypeChanging(short? value);

		partial void OnAbsenceRequestIdChanged();

		partial void OnAbsenceRequestIdChanging(int? value);

	}
}
