/*
 * Maps one row of the dbo.RessSelAfd table for LINQ to SQL, with a generated AfdID key, a SelID
 * foreign key to Job, a name, an optional AfdAnsvarRessID and an NText description. Scalar setters
 * run the Changing hook, PropertyChanging, the store, PropertyChanged and the Changed hook, and do
 * so only for a new value. The Job reference and SelID are tied together. Assigning Job copies its
 * SelID and updates the Job's RessSelAfds collection, while setting SelID directly is refused once
 * a Job is loaded or assigned. ToString returns the name.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
	public partial class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the identity primary key. Its value comes from the database after insert through
		/// AutoSync.OnInsert.
		/// </summary>
		private int _AfdID;
		
		private int _SelID;
		
		private string _AfdNavn;
		
		private System.Nullable<int> _AfdAnsvarRessID;
		
		private string _AfdBeskrivelse;
		
		private EntityRef<Job> _Job;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAfdIDChanging(int value);
    partial void OnAfdIDChanged();
    partial void OnSelIDChanging(int value);
    partial void OnSelIDChanged();
    partial void OnAfdNavnChanging(string value);
    partial void OnAfdNavnChanged();
    partial void OnAfdAnsvarRessIDChanging(System.Nullable<int> value);
    partial void OnAfdAnsvarRessIDChanged();
    partial void OnAfdBeskrivelseChanging(string value);
    partial void OnAfdBeskrivelseChanged();
    #endregion

		/// <summary>
		/// Job starts unassigned, so SelID can be set directly until a Job is loaded or assigned.
		/// </summary>
		public RessSelAfd() {
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AfdID {
			get {
				return this._AfdID;
			}
			set {
				if ((this._AfdID != value)) {
					this.OnAfdIDChanging(value);
					this.SendPropertyChanging();
					this._AfdID = value;
					this.SendPropertyChanged("AfdID");
					this.OnAfdIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
		public int SelID {
			get {
				return this._SelID;
			}
			set {
				if ((this._SelID != value)) {
					// Once Job holds a loaded or assigned value, changing SelID throws
					// ForeignKeyReferenceAlreadyHasValueException; change the Job property
					// instead. Setting the same value returns earlier and does not throw.
					if (this._Job.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string AfdNavn {
			get {
				return this._AfdNavn;
			}
			set {
				if ((this._AfdNavn != value)) {
					this.OnAfdNavnChanging(value);
					this.SendPropertyChanging();
					this._AfdNavn = value;
					this.SendPropertyChanged("AfdNavn");
					this.OnAfdNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdAnsvarRessID", DbType="Int")]
		public System.Nullable<int> AfdAnsvarRessID {
			get {
				return this._AfdAnsvarRessID;
			}
			set {
				if ((this._AfdAnsvarRessID != value)) {
					this.OnAfdAnsvarRessIDChanging(value);
					this.SendPropertyChanging();
					this._AfdAnsvarRessID = value;
					this.SendPropertyChanged("AfdAnsvarRessID");
					this.OnAfdAnsvarRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic-concurrency comparison when
		/// updates are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AfdBeskrivelse {
			get {
				return this._AfdBeskrivelse;
			}
			set {
				if ((this._AfdBeskrivelse != value)) {
					this.OnAfdBeskrivelseChanging(value);
					this.SendPropertyChanging();
					this._AfdBeskrivelse = value;
					this.SendPropertyChanged("AfdBeskrivelse");
					this.OnAfdBeskrivelseChanged();
				}
			}
		}
		
		/// <summary>
		/// Many departments point to one Job through SelID, and the Job keeps them in its
		/// RessSelAfds collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessSelAfd", Storage="_Job", ThisKey="SelID", OtherKey="SelID", IsForeignKey=true)]
		public Job Job {
			get {
				return this._Job.Entity;
			}
			set {
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Job.Entity = null;
						// Removing from the old Job's collection happens after this reference is
						// cleared. A callback into this setter then finds null and does nothing.
						previousValue.RessSelAfds.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null)) {
						value.RessSelAfds.Add(this);
						// Writes the field directly because calling the SelID setter here would
						// throw, since the Job reference has just been assigned. For example, a
						// Job with SelID 5 makes SelID read 5, and null resets it to 0.
						this._SelID = value.SelID;
					}
					else {
						this._SelID = default(int);
					}
					this.SendPropertyChanged("Job");
				}
			}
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
        /// <summary>
        /// Returns the department name as display text. Calling this while AfdNavn is still null
        /// throws a NullReferenceException.
        /// </summary>
        public override string ToString() {
            return AfdNavn.ToString();
        }
	}
}
