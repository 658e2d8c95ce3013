/*
 * Maps one row of the dbo.Comp table for LINQ to SQL, with the CompId, CompName, CurrencyID and
 * IsActive columns each kept in a private field behind a property. Each scalar setter acts only
 * when the value differs. It then runs a partial Changing hook, raises PropertyChanging, stores
 * the value, raises PropertyChanged and runs a Changed hook, in that order. Two EntityRef fields
 * hold the related Currency and Job, and their setters keep the other object's back reference in
 * step. The Job setter also writes the company key straight into _SelID, so the key column and the
 * Job link share that one field.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class Company : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners cannot tell from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs CompanyId, the primary key. The Job setter also writes this field directly, and
		/// that path raises only a "Job" change event, not a "CompanyId" one.
		/// </summary>
		private int _SelID;
		
		private string _SelNavn;
		
		private System.Nullable<int> _CurrencyID;
		
		private bool _IsActive;
		
		private EntityRef<Currency> _Currency;
		
		private EntityRef<Job> _Job;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCompanyIdChanging(int value);
    partial void OnCompanyIdChanged();
    partial void OnCopmpanyNameChanging(string value);
    partial void OnCopmpanyNameChanged();
    partial void OnCurrencyIDChanging(System.Nullable<int> value);
    partial void OnCurrencyIDChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    #endregion

		/// <summary>
		/// Both references start unassigned before OnCreated runs, so HasLoadedOrAssignedValue is
		/// false until a value is loaded or set.
		/// </summary>
		public Company() {
			this._Currency = default(EntityRef<Currency>);
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CompId", Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompanyId {
			get {
				return this._SelID;
			}
			set {
				// An equal value returns early, so no events fire and the change tracker does not
				// record an edit.
				if ((this._SelID != value)) {
            this.OnCompanyIdChanging(value);
					// PropertyChanging is raised before the field is written, so a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("CompanyId");
            this.OnCompanyIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CompName", Storage="_SelNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CopmpanyName {
			get {
				return this._SelNavn;
			}
			set {
				if ((this._SelNavn != value)) {
            this.OnCopmpanyNameChanging(value);
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("CopmpanyName");
            this.OnCopmpanyNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="INT")]
		public System.Nullable<int> CurrencyID {
			get {
				return this._CurrencyID;
			}
			set {
				if ((this._CurrencyID != value)) {
            this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
            this.OnCurrencyIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
            this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
            this.OnIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey is false here, and the setter leaves _CurrencyID untouched. Only the object
		/// link and the Currency's Company back reference change.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_Currency", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currency {
			get {
				return this._Currency.Entity;
			}
			set {
				Currency previousValue = this._Currency.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// the new value equals the current one, so a first assignment of null is still
				// recorded.
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// This side is cleared before the old Currency's back reference is set to
					// null. If that other setter assigns back here, the check above then finds
					// nothing to do.
					if ((previousValue != null)) {
						this._Currency.Entity = null;
						previousValue.Company = null;
					}
					this._Currency.Entity = value;
					if ((value != null)) {
						value.Company = this;
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// Job is the foreign-key side: CompanyId matches Job.SelID. For example, assigning a Job
		/// whose SelID is 42 makes CompanyId read 42, and assigning null resets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Company", Storage="_Job", ThisKey="CompanyId", OtherKey="SelID", IsForeignKey=true)]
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
						previousValue.Companies = null;
					}
					this._Job.Entity = value;
					if ((value != null)) {
						value.Companies = this;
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
		
		/// <summary>
		/// A new argument object is built for each call, carrying the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
