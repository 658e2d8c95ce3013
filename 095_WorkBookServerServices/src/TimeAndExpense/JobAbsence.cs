/*
 * Maps one row of the dbo.Job table for LINQ to SQL as JobAbsence, exposing twelve of its columns
 * as properties with JobID as the primary key. Every setter follows the same pattern: it ignores
 * an unchanged value, calls SendPropertyChanging before storing the new value and
 * SendPropertyChanged with the property name after it. That order lets a LINQ to SQL DataContext
 * snapshot original values before they change and lets bound listeners refresh afterwards. No
 * column takes part in update conflict checks, because each is marked UpdateCheck.Never.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// LINQ to SQL reads and writes only the columns declared below through this class, even though
	/// the table name is dbo.Job.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class JobAbsence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event, so a set allocates
		/// nothing for it, but listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;

		private string _JobNavn;

		private int _ProjektID;

		private int _JobStatusID;

		/// <summary>
		/// Declared as short to match the SmallInt column type.
		/// </summary>
		private short _JobTypeID;

		private string _Statusnote;

		private string _NextStepnote;

		/// <summary>
		/// Nullable because the column allows NULL; a null value means no date is stored.
		/// </summary>
		private System.Nullable<System.DateTime> _NextStepDato;

		private System.Nullable<System.DateTime> _LeveringsDato;

		/// <summary>
		/// A plain DateTime, so a new instance holds DateTime.MinValue until a value is assigned or
		/// loaded.
		/// </summary>
		private System.DateTime _AfslutningsDato;

		private int _JobAnsvarID;

		private int _SelID;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
	
		public JobAbsence()
		{
		}
		
		/// <summary>
		/// As the primary key, JobID is what LINQ to SQL uses to identify the row when it submits
		/// updates or deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// Assigning the current value raises neither event, so the change tracker does not
				// see the entity as modified.
				if ((this._JobID != value))
				{
					// Changing must fire before the field is overwritten so a tracker can still
					// read the old value.
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		/// <summary>
		/// JobNavn is the only string column marked CanBeNull=false; the setter itself still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				// String != compares contents, so assigning an equal but distinct string raises no
				// events.
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short JobTypeID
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
		/// The nvarchar(2000) size describes the column only; the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="nvarchar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Statusnote
		{
			get
			{
				return this._Statusnote;
			}
			set
			{
				if ((this._Statusnote != value))
				{
					this.SendPropertyChanging();
					this._Statusnote = value;
					this.SendPropertyChanged("Statusnote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="nvarchar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string NextStepnote
		{
			get
			{
				return this._NextStepnote;
			}
			set
			{
				if ((this._NextStepnote != value))
				{
					this.SendPropertyChanging();
					this._NextStepnote = value;
					this.SendPropertyChanged("NextStepnote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> NextStepDato
		{
			get
			{
				return this._NextStepDato;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal and raises nothing,
				// while null to any date raises both events.
				if ((this._NextStepDato != value))
				{
					this.SendPropertyChanging();
					this._NextStepDato = value;
					this.SendPropertyChanged("NextStepDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LeveringsDato
		{
			get
			{
				return this._LeveringsDato;
			}
			set
			{
				if ((this._LeveringsDato != value))
				{
					this.SendPropertyChanging();
					this._LeveringsDato = value;
					this.SendPropertyChanged("LeveringsDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AfslutningsDato
		{
			get
			{
				return this._AfslutningsDato;
			}
			set
			{
				if ((this._AfslutningsDato != value))
				{
					this.SendPropertyChanging();
					this._AfslutningsDato = value;
					this.SendPropertyChanged("AfslutningsDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobAnsvarID
		{
			get
			{
				return this._JobAnsvarID;
			}
			set
			{
				if ((this._JobAnsvarID != value))
				{
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// With no subscribers nothing happens; virtual so a subclass can replace how changes are
		/// announced.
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
				// A new args object carries the specific property name, unlike the shared one used
				// for Changing.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
