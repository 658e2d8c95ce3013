/*
 * Maps one row of the dbo.CustomerProduct table for LINQ to SQL, holding product number, product
 * name, the CustomerId column and a database-generated CustomerProductID key. Scalar setters
 * follow a fixed sequence when the value differs: Changing hook, PropertyChanging, store,
 * PropertyChanged, Changed hook. Two EntityRef fields point to RessProjekter through different
 * keys. RessProjekter links ProduktID to ProjektID with a single back reference. RessProjekter1
 * links RessID to RessID, and on the other side the product is added to or removed from the
 * RessProdukts1 collection. Each association setter copies the key from the assigned object into
 * the matching field, or resets it to 0 on null.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerProduct ")]
	public partial class RessProdukt : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs RessID, which maps to the CustomerId column. The RessProjekter1 setter also writes
		/// this field directly.
		/// </summary>
		private int _RessID;
		
		private System.Nullable<int> _Produktnr;
		
		private string _Produktnavn;
		
		/// <summary>
		/// Backs the identity primary key. It stays 0 on a new object until the insert, and
		/// AutoSync.OnInsert then reads the generated value back.
		/// </summary>
		private int _ProduktID;
		
		private EntityRef<RessProjekter> _RessProjekter;
		
		/// <summary>
		/// Second reference to the same type, used for the RessID association rather than the
		/// ProduktID one.
		/// </summary>
		private EntityRef<RessProjekter> _RessProjekter1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnProduktnrChanging(System.Nullable<int> value);
    partial void OnProduktnrChanged();
    partial void OnProduktnavnChanging(string value);
    partial void OnProduktnavnChanged();
    partial void OnProduktIDChanging(int value);
    partial void OnProduktIDChanged();
    #endregion

		/// <summary>
		/// Both references start unassigned before the OnCreated hook runs.
		/// </summary>
		public RessProdukt() {
			this._RessProjekter = default(EntityRef<RessProjekter>);
			this._RessProjekter1 = default(EntityRef<RessProjekter>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CustomerId", Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID {
			get {
				return this._RessID;
			}
			set {
				if ((this._RessID != value)) {
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProductNumber", Storage="_Produktnr", DbType="Int")]
		public System.Nullable<int> Produktnr {
			get {
				return this._Produktnr;
			}
			set {
				if ((this._Produktnr != value)) {
					this.OnProduktnrChanging(value);
					this.SendPropertyChanging();
					this._Produktnr = value;
					this.SendPropertyChanged("Produktnr");
					this.OnProduktnrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProductName", Storage="_Produktnavn", DbType="nvarchar(250)")]
		public string Produktnavn {
			get {
				return this._Produktnavn;
			}
			set {
				if ((this._Produktnavn != value)) {
					this.OnProduktnavnChanging(value);
					this.SendPropertyChanging();
					this._Produktnavn = value;
					this.SendPropertyChanged("Produktnavn");
					this.OnProduktnavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CustomerProductID", Storage="_ProduktID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProduktID {
			get {
				return this._ProduktID;
			}
			set {
				if ((this._ProduktID != value)) {
					this.OnProduktIDChanging(value);
					this.SendPropertyChanging();
					this._ProduktID = value;
					this.SendPropertyChanged("ProduktID");
					this.OnProduktIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The primary key ProduktID doubles as the foreign key here. Assigning a project with
		/// ProjektID 7 sets ProduktID to 7 without a "ProduktID" event, and assigning null sets it
		/// to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_RessProdukt", Storage="_RessProjekter", ThisKey="ProduktID", OtherKey="ProjektID", IsForeignKey=true)]
		public RessProjekter RessProjekter {
			get {
				return this._RessProjekter.Entity;
			}
			set {
				RessProjekter previousValue = this._RessProjekter.Entity;
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._RessProjekter.Entity = null;
						// This side of the link is a single reference, so the old project's back
						// reference is set to null rather than removed from a list.
						previousValue.RessProdukts = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null)) {
						value.RessProdukts = this;
						this._ProduktID = value.ProjektID;
					}
					else {
						this._ProduktID = default(int);
					}
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		/// <summary>
		/// Many products can point to one RessProjekter through RessID; the other side keeps them
		/// in its RessProdukts1 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_RessProdukt1", Storage="_RessProjekter1", ThisKey="RessID", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter RessProjekter1 {
			get {
				return this._RessProjekter1.Entity;
			}
			set {
				RessProjekter previousValue = this._RessProjekter1.Entity;
				if (((previousValue != value) 
							|| (this._RessProjekter1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._RessProjekter1.Entity = null;
						// This reference is cleared before removing from the old project's
						// collection. A collection hook that calls back here then sees null and
						// stops.
						previousValue.RessProdukts1.Remove(this);
					}
					this._RessProjekter1.Entity = value;
					if ((value != null)) {
						value.RessProdukts1.Add(this);
						// Copies the project's RessID into the field, bypassing the RessID setter,
						// so only a "RessProjekter1" event is raised.
						this._RessID = value.RessID;
					}
					else {
						this._RessID = default(int);
					}
					this.SendPropertyChanged("RessProjekter1");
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
	}
}
