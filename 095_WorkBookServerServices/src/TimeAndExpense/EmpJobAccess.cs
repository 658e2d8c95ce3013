/*
 * Maps rows of dbo.EmpJobAccess for LINQ to SQL, one entity per employee and job pair, keyed on
 * EmpId and JobID together. Most column properties follow one pattern: the setter compares the new
 * value with the stored field and, only on a real change, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property's name, so a listener sees the old value
 * first and the new one after. CompId and VouchRegAllowed are plain field accessors that raise
 * neither event.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// An employee's access to a job (dbo.EmpJobAccess) of the MaterialDataClassesDataContext: only the members MaterialDomainService reads; key EmpId/JobID as JobPrice's EmpJobAccess, CustDisplay/MaterialRegAllowed as 008's EmpJobAccess model maps the table, the job and customer columns as JobPrice's EmpJobAccess.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpJobAccess")]
	public partial class EmpJobAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with no property name is passed on every PropertyChanging raise, so
		/// listeners learn that the entity is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private int _JobID;

		private string _JobName;

		private int _CustId;

		private string _CustName;

		private bool _CustDisplay;

		private bool _MaterialRegAllowed;

		public EmpJobAccess()
		{
		}

		/// <summary>
		/// EmpId and JobID both carry IsPrimaryKey, so identity is the pair: one employee appears
		/// once for each job, and one job once for each employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// Assigning the value already held raises no event, so repeated writes of an
				// unchanged value leave listeners undisturbed.
				if ((this._EmpId != value))
				{
					// PropertyChanging is raised before the field is written, so a handler can
					// still read the old value.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				// String != compares by value, so writing an equal but separate string instance
				// counts as no change.
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustDisplay", DbType="Bit NOT NULL")]
		public bool CustDisplay
		{
			get
			{
				return this._CustDisplay;
			}
			set
			{
				if ((this._CustDisplay != value))
				{
					this.SendPropertyChanging();
					this._CustDisplay = value;
					this.SendPropertyChanged("CustDisplay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialRegAllowed", DbType="Bit NOT NULL")]
		public bool MaterialRegAllowed
		{
			get
			{
				return this._MaterialRegAllowed;
			}
			set
			{
				if ((this._MaterialRegAllowed != value))
				{
					this.SendPropertyChanging();
					this._MaterialRegAllowed = value;
					this.SendPropertyChanged("MaterialRegAllowed");
				}
			}
		}

		private int _CompId;

		private bool _VouchRegAllowed;

		/// <summary>The company of the access row (a key column of dbo.EmpJobAccess, as 008's EmpJobAccess model maps it; DisbursementDomainService.GetEmpJobAccess filters by it).</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get { return this._CompId; }
			// These accessors touch only the backing field, so assigning CompId or VouchRegAllowed
			// raises neither PropertyChanging nor PropertyChanged.
			set { this._CompId = value; }
		}

		/// <summary>Whether vouchers may be registered on the job (a column of dbo.EmpJobAccess, as 008's EmpJobAccess model maps it).</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegAllowed", DbType="Bit NOT NULL")]
		public bool VouchRegAllowed
		{
			get { return this._VouchRegAllowed; }
			set { this._VouchRegAllowed = value; }
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Each notifying setter calls this before it writes the field. It does nothing when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each notifying setter calls this after it writes the field, with a new
		/// PropertyChangedEventArgs naming the property; for example, a JobName change raises it
		/// with "JobName".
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
