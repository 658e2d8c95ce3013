/*
 * Maps dbo.RessProjekter rows, linking a ProjektID, the sole primary key, to one Ress by RessID
 * and exposing the Jobs that share that ProjektID. The Ress reference and the RessID column are
 * two views of one foreign key. Setting Ress rewrites the stored key and moves this row between
 * the old and new parent's RessProjekters sets. Setting RessID directly is refused once a Ress has
 * been loaded or assigned. Change notification follows the same hook and event order as the Ress
 * entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Documents {
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public partial class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RessID;

		private int _ProjektID;

		private EntitySet<Job> _Jobs;

		/// <summary>
		/// The default EntityRef means no Ress has been loaded or assigned yet, which is the state
		/// the RessID setter checks.
		/// </summary>
		private EntityRef<Ress> _Ress;

		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnProjektIDChanging(int value);
		partial void OnProjektIDChanged();

        public RessProjekter()
        {
            _Jobs = new EntitySet<Job>(new Action<Job>(attach_Jobs), new Action<Job>(detach_Jobs));
            _Ress = default(EntityRef<Ress>);
            OnCreated();
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID {
			get {
				return this._RessID;
			}
			set {
				if ((this._RessID != value)) {
					// Once a Ress object is present, changing only the key would leave the two out
					// of step, so this throws; set the Ress property instead.
					if (this._Ress.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// With ProjektID as the whole key, the mapping allows at most one row per project, so each
		/// project links to at most one Ress.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID {
			get {
				return this._ProjektID;
			}
			set {
				if ((this._ProjektID != value)) {
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Jobs match on ProjektID on both sides, not on RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Job", Storage="_Jobs", ThisKey="ProjektID", OtherKey="ProjektID")]
		public EntitySet<Job> Jobs {
			get {
				return this._Jobs;
			}
			set {
				this._Jobs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_RessProjekter", Storage="_Ress", ThisKey="RessID", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress {
			get {
				return this._Ress.Entity;
			}
			set {
				Ress previousValue = this._Ress.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current null, so it is recorded as assigned.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// Clearing first matters: Remove calls Ress.detach_RessProjekters, which
						// sets this.Ress to null again; that re-entrant call sees null equal to
						// null with a value already assigned and returns at once.
						this._Ress.Entity = null;
						previousValue.RessProjekters.Remove(this);
					}
					this._Ress.Entity = value;
					if ((value != null)) {
						// Add calls attach_RessProjekters, which assigns this.Ress = value again;
						// because _Ress.Entity already equals value, that nested call does
						// nothing.
						value.RessProjekters.Add(this);
						// The key is written to the field directly, bypassing the RessID setter,
						// whose guard would throw now that a Ress is assigned.
						this._RessID = value.RessID;
					}
					else {
						// Clearing the reference resets the key to 0.
						this._RessID = default(int);
					}
					this.SendPropertyChanged("Ress");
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
		
		private void attach_Jobs(Job entity) {
			this.SendPropertyChanging();
			// Points the Job's RessProjekter reference at this row, keeping it in step with its
			// addition to the Jobs set.
			entity.RessProjekter = this;
		}
		
		private void detach_Jobs(Job entity) {
			this.SendPropertyChanging();
			entity.RessProjekter = null;
		}
	}
}
