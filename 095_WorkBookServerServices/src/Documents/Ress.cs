/*
 * Maps each row of the dbo.Ress table to a LINQ to SQL entity with four column properties and four
 * one-to-many child collections. Each column setter acts only on a real change: it calls the
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged, then
 * calls the Changed hook, so a change tracker is told before the old value is overwritten. The
 * constructor wires every EntitySet to attach and detach callbacks that set or clear the
 * back-reference on the child. This keeps both sides of each association in step when items are
 * added to or removed from a collection.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Documents {
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so no object is allocated per change; listeners learn that
		/// something is changing, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RessID;

		private string _RessNavn;

		private short _RessTypeID;

		private bool _RessAktiv;

		/// <summary>
		/// Both MailImport sets hold the same child type but use different foreign keys,
		/// SuggestedResourceId and ArchivedRefId, so one MailImport can belong to two different
		/// Ress rows through the two associations.
		/// </summary>
		private EntitySet<MailImport> _MailImports;

		private EntitySet<MailImport> _ArchivedMailImports;

		private EntitySet<RessProjekter> _RessProjekters;

		private EntitySet<Pipeline> _Pipelines;

		/// <summary>
		/// Under C# partial method rules, a hook with no implementing declaration is not called at
		/// all, so these are optional extension points.
		/// </summary>
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnRessTypeIDChanging(short value);
		partial void OnRessTypeIDChanged();
		partial void OnRessAktivChanging(bool value);
		partial void OnRessAktivChanged();

        public Ress()
        {
            // The attach and detach delegates run when an item is added to or removed from the
            // set, and keep the child's reference property pointing at this Ress.
            _MailImports = new EntitySet<MailImport>(new Action<MailImport>(attach_MailImports), new Action<MailImport>(detach_MailImports));
            _ArchivedMailImports = new EntitySet<MailImport>(new Action<MailImport>(attach_ArchivedMailImports), new Action<MailImport>(detach_ArchivedMailImports));
            _RessProjekters = new EntitySet<RessProjekter>(new Action<RessProjekter>(attach_RessProjekters), new Action<RessProjekter>(detach_RessProjekters));
            _Pipelines = new EntitySet<Pipeline>(new Action<Pipeline>(attach_Pipelines), new Action<Pipeline>(detach_Pipelines));
            // OnCreated runs last, so an implementation sees every collection already constructed.
            OnCreated();
        }

		/// <summary>
		/// The key is a database identity with AutoSync.OnInsert, so a new Ress holds 0 here until
		/// an insert reads the generated value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID {
			get {
				return this._RessID;
			}
			set {
				// Assigning the value already held raises no events and calls no hooks.
				if ((this._RessID != value)) {
					this.OnRessIDChanging(value);
					// PropertyChanging fires before the field is written so a listener can still
					// read the original value.
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Like every column in this class, UpdateCheck.Never keeps this value out of optimistic
		/// concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn {
			get {
				return this._RessNavn;
			}
			set {
				// String != compares contents, so setting an equal string, or null over null, does
				// nothing.
				if ((this._RessNavn != value)) {
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID {
			get {
				return this._RessTypeID;
			}
			set {
				if ((this._RessTypeID != value)) {
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv {
			get {
				return this._RessAktiv;
			}
			set {
				if ((this._RessAktiv != value)) {
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}

		/// <summary>
		/// Child MailImport rows belong here when their SuggestedResourceId equals this RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_MailImport", Storage="_MailImports", ThisKey="RessID", OtherKey="SuggestedResourceId")]
		public EntitySet<MailImport> MailImports {
			get {
				return this._MailImports;
			}
			set {
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the callbacks wired in the constructor stay in place.
				this._MailImports.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_MailImport1", Storage="_ArchivedMailImports", ThisKey="RessID", OtherKey="ArchivedRefId")]
		public EntitySet<MailImport> ArchivedMailImports {
			get {
				return this._ArchivedMailImports;
			}
			set {
				this._ArchivedMailImports.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_RessProjekter", Storage="_RessProjekters", ThisKey="RessID", OtherKey="RessID")]
		public EntitySet<RessProjekter> RessProjekters {
			get {
				return this._RessProjekters;
			}
			set {
				this._RessProjekters.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Pipeline", Storage="_Pipelines", ThisKey="RessID", OtherKey="ResourceId")]
		public EntitySet<Pipeline> Pipelines {
			get {
				return this._Pipelines;
			}
			set {
				this._Pipelines.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			// The null check lets a change go through when nobody has subscribed.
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
		/// Raising PropertyChanging on this Ress first marks it as changing before the child's
		/// SuggestedResource reference is pointed here.
		/// </summary>
		private void attach_MailImports(MailImport entity) {
			this.SendPropertyChanging();
			entity.SuggestedResource = this;
		}
		
		private void detach_MailImports(MailImport entity) {
			this.SendPropertyChanging();
			entity.SuggestedResource = null;
		}

		/// <summary>
		/// Same pattern as the suggested-resource pair, but through ArchiveResource, the reference
		/// behind the ArchivedRefId key.
		/// </summary>
		private void attach_ArchivedMailImports(MailImport entity) {
			this.SendPropertyChanging();
			entity.ArchiveResource = this;
		}
		
		private void detach_ArchivedMailImports(MailImport entity) {
			this.SendPropertyChanging();
			entity.ArchiveResource = null;
		}

		private void attach_RessProjekters(RessProjekter entity) {
			this.SendPropertyChanging();
			entity.Ress = this;
		}
		
		private void detach_RessProjekters(RessProjekter entity) {
			this.SendPropertyChanging();
			entity.Ress = null;
		}
		
		/// <summary>
		/// Pipeline exposes its parent reference under the name Ress, which this callback sets.
		/// </summary>
		private void attach_Pipelines(Pipeline entity) {
			this.SendPropertyChanging();
			entity.Ress = this;
		}
		
		private void detach_Pipelines(Pipeline entity) {
			this.SendPropertyChanging();
			entity.Ress = null;
		}
		
		public override string ToString() {
			// Returns null when RessNavn has not been set yet.
			return this.RessNavn;
		}
	}
}
