/*
 * Maps rows of the dbo.FinAccountDim table to a LINQ to SQL entity that links an account id to a
 * dimension number and uses a database-generated row id as its primary key. Each scalar setter
 * acts only on a real change: it raises PropertyChanging, stores the value, then raises
 * PropertyChanged, so a DataContext can track edits. Four EntityRef associations are kept in step
 * from both sides. Each association setter detaches the old related object and attaches the new
 * one, and the three foreign-key ones also copy the related key into the matching column field. A
 * nested metadata class marks which associations a domain service sends along with the entity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    // using FennoRel.Server.Services.Warehouse; (namespace held by no part)
    // using FennoRel.Server.Services.Shared; (namespace held by no part)
    using System.ServiceModel.DomainServices.Server;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccountDim")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinAccountDim.FinAccountDimMetaData))]
    public class FinAccountDim : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One shared args object with an empty property name is passed on every PropertyChanging
        /// raise, so no object is allocated per change, but listeners are not told which property
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// The Rec setter writes this field directly, which skips the AccId setter's guard and its
        /// notifications.
        /// </summary>
        private int _AccId;

        /// <summary>
        /// Backs two foreign keys, FinDimSetup and Dimension, and is also half of the
        /// DimensionDetailNameList key, so setting either reference overwrites it.
        /// </summary>
        private int _DimNum;

        private int _UseMethod;

        private int _RowId;

        /// <summary>
        /// Null means no default detail row; together with DimNum it forms the key that finds
        /// DimensionDetailNameList.
        /// </summary>
        private System.Nullable<int> _DefaultDimDtlId;

        private EntityRef<DimensionDetailNameList> _DimensionDetailNameList;

        private EntityRef<Rec> _Rec;

        private EntityRef<FinDimSetup> _FinDimSetup;

        private EntityRef<Dimension> _Dimension;

        /// <summary>
        /// default(EntityRef&lt;T&gt;) leaves each reference with no loaded or assigned value, and
        /// that is the state the key setters check before they allow a direct key change.
        /// </summary>
        public FinAccountDim() {
            _DimensionDetailNameList = default(EntityRef<DimensionDetailNameList>);
            _Rec = default(EntityRef<Rec>);
            _FinDimSetup = default(EntityRef<FinDimSetup>);
            _Dimension = default(EntityRef<Dimension>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
        public int AccId {
            get {
                return this._AccId;
            }
            set {
                if ((this._AccId != value)) {
                    // Once the Rec reference is loaded or assigned, the raw id may change only
                    // through the Rec property, so changing it here throws rather than letting the
                    // id and the reference disagree.
                    if (this._Rec.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
        public int DimNum {
            get {
                return this._DimNum;
            }
            set {
                if ((this._DimNum != value)) {
                    // Because DimNum backs two references, either one being loaded or assigned
                    // blocks a direct change.
                    if ((this._FinDimSetup.HasLoadedOrAssignedValue || this._Dimension.HasLoadedOrAssignedValue)) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMethod", DbType="Int NOT NULL")]
        public int UseMethod {
            get {
                return this._UseMethod;
            }
            set {
                if ((this._UseMethod != value)) {
                    this.SendPropertyChanging();
                    this._UseMethod = value;
                    this.SendPropertyChanged("UseMethod");
                }
            }
        }
        
        /// <summary>
        /// AutoSync.OnInsert makes LINQ to SQL read the identity value back after insert, so before
        /// the first save RowId is 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RowId {
            get {
                return this._RowId;
            }
            set {
                if ((this._RowId != value)) {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDimDtlId", DbType="Int")]
        public System.Nullable<int> DefaultDimDtlId {
            get {
                return this._DefaultDimDtlId;
            }
            set {
                // Nullable comparison: going from null to 5 or from 5 to null counts as a change,
                // but null to null does not.
                if ((this._DefaultDimDtlId != value)) {
                    this.SendPropertyChanging();
                    this._DefaultDimDtlId = value;
                    this.SendPropertyChanged("DefaultDimDtlId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=false means the other entity holds the key. The composite keys pair in
        /// order, DefaultDimDtlId with DimDtlId and DimNum with DimNum. This setter does not update
        /// DefaultDimDtlId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAccountDim_DimensionDetailNameList", Storage="_DimensionDetailNameList", ThisKey="DefaultDimDtlId,DimNum", OtherKey="DimDtlId,DimNum", IsUnique=true, IsForeignKey=false)]
        public DimensionDetailNameList DimensionDetailNameList {
            get {
                return this._DimensionDetailNameList.Entity;
            }
            set {
                DimensionDetailNameList previousValue = this._DimensionDetailNameList.Entity;
                // The setter also runs when the value is unchanged but the reference was never
                // loaded or assigned, so even a first assignment of null marks the reference as
                // assigned.
                if (((previousValue != value) 
                            || (this._DimensionDetailNameList.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // The old object is unhooked on both sides, so neither object keeps pointing
                    // at the other after the switch.
                    if ((previousValue != null)) {
                        this._DimensionDetailNameList.Entity = null;
                        previousValue.FinAccountDim = null;
                    }
                    this._DimensionDetailNameList.Entity = value;
                    if ((value != null)) {
                        value.FinAccountDim = this;
                    }
                    this.SendPropertyChanged("DimensionDetailNameList");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rec_FinAccountDim", Storage="_Rec", ThisKey="AccId", OtherKey="UseMethod", IsForeignKey=true)]
        public Rec Rec {
            get {
                return this._Rec.Entity;
            }
            set {
                Rec previousValue = this._Rec.Entity;
                if (((previousValue != value) 
                            || (this._Rec.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Rec.Entity = null;
                        previousValue.FinAccountDims = null;
                    }
                    this._Rec.Entity = value;
                    if ((value != null)) {
                        value.FinAccountDims = this;
                        // AccId takes the related Rec's UseMethod value, which matches the
                        // association's OtherKey. For example, assigning a Rec whose UseMethod is
                        // 7 sets AccId to 7 without passing through the guard in the AccId setter.
                        this._AccId = value.UseMethod;
                    }
                    else {
                        // Clearing the reference resets AccId to 0 instead of keeping the old id.
                        this._AccId = default(int);
                    }
                    this.SendPropertyChanged("Rec");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinDimSetup_FinAccountDim", Storage="_FinDimSetup", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
        public FinDimSetup FinDimSetup {
            get {
                return this._FinDimSetup.Entity;
            }
            set {
                FinDimSetup previousValue = this._FinDimSetup.Entity;
                if (((previousValue != value) 
                            || (this._FinDimSetup.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._FinDimSetup.Entity = null;
                        previousValue.FinAccountDims = null;
                    }
                    this._FinDimSetup.Entity = value;
                    if ((value != null)) {
                        value.FinAccountDims = this;
                        // For example, a FinDimSetup with DimNum 3 sets DimNum to 3. If a
                        // Dimension with DimNum 4 is assigned later, DimNum becomes 4 while the
                        // FinDimSetup stays attached.
                        this._DimNum = value.DimNum;
                    }
                    else {
                        this._DimNum = default(int);
                    }
                    this.SendPropertyChanged("FinDimSetup");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dimension_FinAccountDim", Storage="_Dimension", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
        public Dimension Dimension {
            get {
                return this._Dimension.Entity;
            }
            set {
                Dimension previousValue = this._Dimension.Entity;
                if (((previousValue != value) 
                            || (this._Dimension.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Dimension.Entity = null;
                        previousValue.FinAccountDims = null;
                    }
                    this._Dimension.Entity = value;
                    if ((value != null)) {
                        value.FinAccountDims = this;
                        // Writes the same field that the FinDimSetup setter writes, so the
                        // reference assigned last decides DimNum.
                        this._DimNum = value.DimNum;
                    }
                    else {
                        this._DimNum = default(int);
                    }
                    this.SendPropertyChanged("Dimension");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is raised only when one is attached, and it always receives the shared
        /// empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A fresh args object is built on each raise because it carries the name of the property
        /// that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Linked to the entity by MetadataTypeAttribute, its properties exist only to carry
        /// attributes. [Include] makes WCF RIA Services serialize Dimension and
        /// DimensionDetailNameList along with this entity. Rec and FinDimSetup have no [Include],
        /// so they are not sent with it.
        /// </summary>
        internal sealed class FinAccountDimMetaData
        {
            
            public int AccId { get; set; }

            public int DimNum { get; set; }

            public int UseMethod { get; set; }

            public int RowId { get; set; }

            public EntityRef<Rec> Rec { get; set; }

            public EntityRef<FinDimSetup> FinDimSetup { get; set; }

            [Include]
            public EntityRef<Dimension> Dimension { get; set; }

            [Include]
            public EntityRef<DimensionDetailNameList> DimensionDetailNameList { get; set; }
        }
	}
}
