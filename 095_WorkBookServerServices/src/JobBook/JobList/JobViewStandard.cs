/*
 * Maps each row of the database object dbo.JobViewStandard to a LINQ to SQL entity describing a
 * job with its customer, project and company columns. Each setter raises PropertyChanging, writes
 * its field and raises PropertyChanged, but only when the value differs. LINQ to SQL fills the
 * fields directly through their Storage names when loading. The JobFavourites property links a row
 * to at most one JobFavourite matched on JobId, and it keeps that favourite's back reference in
 * step on every assignment. ToString reduces the object to its status number.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobList {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobViewStandard")]
	public class JobViewStandard : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args instance with an empty name is used for every PropertyChanging notice,
		/// telling listeners only that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private string _JobName;
		
		private short _JobStatusId;
		
		private bool _IsBillable;
		
		private System.DateTime _CloseDate;

		private int _ProjectManagerEmpId;

		private bool _IsPublic;

		/// <summary>
		/// Stored as a single-precision float to match the Real column type.
		/// </summary>
		private float _CompletePhase;

		private string _CompInitial;

		private int _CustId;

		private short _CustTypeId;
		
		private string _CustName;
		
		private int _ProjectId;

		private string _ProjectName;

		private int _CompId;

		/// <summary>
		/// Holds the one optional JobFavourite row joined on JobId. The EntityRef records whether a
		/// value was loaded or assigned, and the association setter depends on that flag.
		/// </summary>
		private EntityRef<JobFavourite> _JobFavourites;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false, so
		/// the first assignment to JobFavourites always runs its body, even when the value is null.
		/// </summary>
		public JobViewStandard() {
			this._JobFavourites = default(EntityRef<JobFavourite>);
		}
		
		/// <summary>
		/// Name maps the column JobID onto the property JobId. As the only key, JobId also joins
		/// this row to JobFavourite.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId {
			get {
				return this._JobId;
			}
			set {
				if ((this._JobId != value)) {
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName {
			get {
				return this._JobName;
			}
			set {
				if ((this._JobName != value)) {
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobStatusID", Storage="_JobStatusId", DbType="SmallInt NOT NULL")]
		public short JobStatusId {
			get {
				return this._JobStatusId;
			}
			set {
				if ((this._JobStatusId != value)) {
					this.SendPropertyChanging();
					this._JobStatusId = value;
					this.SendPropertyChanged("JobStatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable {
			get {
				return this._IsBillable;
			}
			set {
				if ((this._IsBillable != value)) {
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime CloseDate {
			get {
				return this._CloseDate;
			}
			set {
				if ((this._CloseDate != value)) {
					this.SendPropertyChanging();
					this._CloseDate = value;
					this.SendPropertyChanged("CloseDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
		public int ProjectManagerEmpId {
			get {
				return this._ProjectManagerEmpId;
			}
			set {
				if ((this._ProjectManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._ProjectManagerEmpId = value;
					this.SendPropertyChanged("ProjectManagerEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
		public bool IsPublic {
			get {
				return this._IsPublic;
			}
			set {
				if ((this._IsPublic != value)) {
					this.SendPropertyChanging();
					this._IsPublic = value;
					this.SendPropertyChanged("IsPublic");
				}
			}
		}
		
		/// <summary>
		/// Float != returns true for NaN against NaN, so assigning NaN over a stored NaN raises
		/// both events each time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL")]
		public float CompletePhase {
			get {
				return this._CompletePhase;
			}
			set {
				if ((this._CompletePhase != value)) {
					this.SendPropertyChanging();
					this._CompletePhase = value;
					this.SendPropertyChanged("CompletePhase");
				}
			}
		}
		
		/// <summary>
		/// Nullable column of at most six characters, so it may be null after loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial {
			get {
				return this._CompInitial;
			}
			set {
				if ((this._CompInitial != value)) {
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId {
			get {
				return this._CustId;
			}
			set {
				if ((this._CustId != value)) {
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId {
			get {
				return this._CustTypeId;
			}
			set {
				if ((this._CustTypeId != value)) {
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName {
			get {
				return this._CustName;
			}
			set {
				if ((this._CustName != value)) {
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
		public int ProjectId {
			get {
				return this._ProjectId;
			}
			set {
				if ((this._ProjectId != value)) {
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string ProjectName {
			get {
				return this._ProjectName;
			}
			set {
				if ((this._ProjectName != value)) {
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// IsUnique means at most one favourite per job. IsForeignKey=false marks this class as the
		/// side that does not hold the foreign key, with both sides keyed on JobId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobViewStandard_JobFavourite", Storage="_JobFavourites", ThisKey="JobId", OtherKey="JobId", IsUnique=true, IsForeignKey=false)]
		public JobFavourite JobFavourites {
			get {
				return this._JobFavourites.Entity;
			}
			set {
				// The old favourite is captured before the reference is overwritten, so it can
				// still be detached afterwards.
				JobFavourite previousValue = this._JobFavourites.Entity;
				// This runs when the favourite changes, or when nothing has been loaded or
				// assigned yet. Assigning the same favourite again after loading is a no-op.
				if (((previousValue != value) 
							|| (this._JobFavourites.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old favourite is detached before the new one is attached. Clearing this
					// side first means the stored reference is already null while the old
					// favourite's JobViewStandard is reset. Switching from favourite A to B clears
					// A's link, then points B's link at this job.
					if ((previousValue != null)) {
						this._JobFavourites.Entity = null;
						previousValue.JobViewStandard = null;
					}
					// When value is null, the job is simply left without a favourite and nothing
					// is attached.
					this._JobFavourites.Entity = value;
					if ((value != null)) {
						value.JobViewStandard = this;
					}
					this.SendPropertyChanged("JobFavourites");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any field or association changes. It does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property name, for example "JobFavourites" after the
		/// association changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns only the status number as text. A job with JobStatusId 3 prints as "3", so
		/// display code that relies on ToString shows the status rather than the job's name.
		/// </summary>
		public override string ToString() {
			return JobStatusId.ToString();
		}
	}
}
