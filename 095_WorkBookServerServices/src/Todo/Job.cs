/*
 * Defines the job row that the follow-up procedures for missing invoices, exceeded close dates and
 * missing price estimates return. UpdateJob sends its JobStatusId and CloseDate back through the
 * job status change procedure. Each setter raises PropertyChanging before a real change and
 * PropertyChanged after it, so both LINQ to SQL change tracking and other listeners see edits.
 */
namespace WorkBook.Server.Services.Todo {
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// A job of the follow-up lists of jobs with no invoice or no price estimate (FollowUpDomainService),
	/// a row of their procedures, written from the client's entity of this name (WorkBook.Server.Services.Todo.Job).
	/// </summary>
	[Table(Name="")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged {

		/// <summary>
		/// This instance is shared by every Job, so raising PropertyChanging allocates no argument
		/// object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobId;

		private string _JobName;

		private string _Customer;

		private int _JobStatusId;

		private string _ProjectManagerInitial;

		private System.DateTime _CloseDate;

		/// <summary>
		/// JobId is the key both for the RIA client (Key) and for LINQ to SQL (IsPrimaryKey), and
		/// UpdateJob passes it as the job to change.
		/// </summary>
		[Key]
		[Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId {
			get { return this._JobId; }
			// Because of the equality check, assigning the current value raises no events and does
			// not mark the job as changed.
			set { if ((this._JobId != value)) { this.SendPropertyChanging(); this._JobId = value; this.SendPropertyChanged("JobId"); } }
		}

		[Column(Storage="_JobName", DbType="NVarChar(255)")]
		public string JobName {
			get { return this._JobName; }
			set { if ((this._JobName != value)) { this.SendPropertyChanging(); this._JobName = value; this.SendPropertyChanged("JobName"); } }
		}

		[Column(Storage="_Customer", DbType="NVarChar(255)")]
		public string Customer {
			get { return this._Customer; }
			set { if ((this._Customer != value)) { this.SendPropertyChanging(); this._Customer = value; this.SendPropertyChanged("Customer"); } }
		}

		[Column(Storage="_JobStatusId", DbType="Int NOT NULL")]
		public int JobStatusId {
			get { return this._JobStatusId; }
			set { if ((this._JobStatusId != value)) { this.SendPropertyChanging(); this._JobStatusId = value; this.SendPropertyChanged("JobStatusId"); } }
		}

		[Column(Storage="_ProjectManagerInitial", DbType="NVarChar(50)")]
		public string ProjectManagerInitial {
			get { return this._ProjectManagerInitial; }
			set { if ((this._ProjectManagerInitial != value)) { this.SendPropertyChanging(); this._ProjectManagerInitial = value; this.SendPropertyChanged("ProjectManagerInitial"); } }
		}

		/// <summary>
		/// CloseDate is NOT NULL and a non-nullable DateTime, so every row from the procedures must
		/// carry a date, and UpdateJob always sends one to the status change procedure.
		/// </summary>
		[Column(Storage="_CloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime CloseDate {
			get { return this._CloseDate; }
			set { if ((this._CloseDate != value)) { this.SendPropertyChanging(); this._CloseDate = value; this.SendPropertyChanged("CloseDate"); } }
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
