/*
 * Declares three LINQ to SQL mapped entities. RefData is a reference row keyed by RefId and DimNum
 * and linked to a DimData parent. RefSPResult has the same id and name, but its DimNum is a string
 * and it has no link. JobElement pairs a parent id and a child id with description text and an
 * icon. Each setter compares the new value with the stored one; when they differ it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name. In
 * RefData, the DimData setter writes the DimNum key and keeps DimData.RefDatas current, and the
 * key setter refuses changes once the reference is set.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    [Table(Name="")]
    public class RefData : INotifyPropertyChanging, INotifyPropertyChanged {        
        /// <summary>
        /// Every SendPropertyChanging call on RefData reuses this instance instead of allocating a
        /// new one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RefId;
        private string _RefName;
        private int _DimNum;
        /// <summary>
        /// Starts with no loaded or assigned value, so DimNum can be set freely until DimData is
        /// assigned or loaded.
        /// </summary>
        private EntityRef<DimData> _DimData;
        public RefData() {
            this._DimData = default(EntityRef<DimData>);
        }
        /// <summary>
        /// RefId and DimNum together form the composite primary key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true)]
        public int RefId {
            get {
                return this._RefId;
            }
            set {
                if ((this._RefId != value)) {
                        this.SendPropertyChanging();
                        this._RefId = value;
                        this.SendPropertyChanged("RefId");
                }
            }
        }
        /// <summary>
        /// CanBeNull=false marks the column as non-nullable for the mapping only; the setter itself
        /// still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", CanBeNull=false)]
        public string RefName {
            get {
                return this._RefName;
            }
            set {
                // String != compares by value, so assigning an equal string from a different
                // instance raises no events.
                if ((this._RefName != value)) {
                        this.SendPropertyChanging();
                        this._RefName = value;
                        this.SendPropertyChanged("RefName");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", IsPrimaryKey=true)]
        public int DimNum {
            get {
                return this._DimNum;
            }
            set {
                if ((this._DimNum != value)) {
                    // Once DimData is loaded or assigned, changing DimNum throws
                    // ForeignKeyReferenceAlreadyHasValueException, because the key would no longer
                    // match the parent's DimNum; change the parent through DimData instead.
                    if (this._DimData.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                        this.SendPropertyChanging();
                        this._DimNum = value;
                        this.SendPropertyChanged("DimNum");
                }
            }
        }
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="DimData_RefData", Storage="_DimData", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
        public DimData DimData {
            get {
                return this._DimData.Entity;
            }
            set {
                DimData previousValue = this._DimData.Entity;
                // The body also runs when a matching value is assigned to a reference that has no
                // loaded or assigned value, so the reference then counts as assigned.
                if (((previousValue != value) 
                            || (this._DimData.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // The old parent is cleared first and this row is then removed from its
                    // RefDatas, so neither side still points at the other before the new link is
                    // made.
                    if ((previousValue != null)) {
                        this._DimData.Entity = null;
                        previousValue.RefDatas.Remove(this);
                    }
                    this._DimData.Entity = value;
                    if ((value != null)) {
                        value.RefDatas.Add(this);
                        // The parent's DimNum is copied straight into the field, which skips the
                        // DimNum setter and its check. For example, assigning a DimData whose
                        // DimNum is 3 sets DimNum to 3, and assigning null resets it to 0. No
                        // separate DimNum event is raised.
                        this._DimNum = value.DimNum;
                    }
                    else {
                        this._DimNum = default(int);
                    }
                    this.SendPropertyChanged("DimData");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before each field write, while the old value is still in place. With no
        /// subscriber nothing is called.
        /// </summary>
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
        /// Returns RefName, or String.Empty when RefName is null or empty, so callers that display
        /// the row never receive null.
        /// </summary>
        public override string ToString() {
            if (!string.IsNullOrEmpty(this.RefName)) { return this.RefName.ToString(); }
            return String.Empty;
        }
    }

    [Table(Name="")]
    public class RefSPResult : INotifyPropertyChanging, INotifyPropertyChanged {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RefId;
        private string _RefName;
        /// <summary>
        /// Unlike RefData.DimNum, this field is a string and not part of the key. With no DimData
        /// link, its setter has no foreign-key check.
        /// </summary>
        private string _DimNum;
        public RefSPResult() {
        }
        /// <summary>
        /// RefId alone is the primary key of this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true)]
        public int RefId {
            get {
                return this._RefId;
            }
            set {
                if ((this._RefId != value)) {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", CanBeNull=false)]
        public string RefName {
            get {
                return this._RefName;
            }
            set {
                if ((this._RefName != value)) {
                    this.SendPropertyChanging();
                    this._RefName = value;
                    this.SendPropertyChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false is a mapping declaration only; the setter does not reject null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", CanBeNull=false)]
        public string DimNum {
            get {
                return this._DimNum;
            }
            set {
                if ((this._DimNum != value)) {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Uses the same pattern as RefData: the shared empty-name args, and no call when nothing
        /// is subscribed.
        /// </summary>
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

    [Table(Name="")]
    public class JobElement : INotifyPropertyChanging, INotifyPropertyChanged {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ParentId;
        private int _ChildId;
        private string _DescriptionText;
        private string _Icon;
        public JobElement() {
        }
        /// <summary>
        /// ParentId and ChildId together form the key, so each parent and child pair identifies one
        /// element.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", IsPrimaryKey=true)]
        public int ParentId {
            get {
                return this._ParentId;
            }
            set {
                if ((this._ParentId != value)) {
                    this.SendPropertyChanging();
                    this._ParentId = value;
                    this.SendPropertyChanged("ParentId");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildId", IsPrimaryKey=true)]
        public int ChildId {
            get {
                return this._ChildId;
            }
            set {
                if ((this._ChildId != value)) {
                    this.SendPropertyChanging();
                    this._ChildId = value;
                    this.SendPropertyChanged("ChildId");
                }
            }
        }
        /// <summary>
        /// As with Icon, CanBeNull=false only describes the column; assigning null is not stopped
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionText", CanBeNull=false)]
        public string DescriptionText {
            get {
                return this._DescriptionText;
            }
            set {
                if ((this._DescriptionText != value)) {
                    this.SendPropertyChanging();
                    this._DescriptionText = value;
                    this.SendPropertyChanged("DescriptionText");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", CanBeNull=false)]
        public string Icon {
            get {
                return this._Icon;
            }
            set {
                if ((this._Icon != value)) {
                    this.SendPropertyChanging();
                    this._Icon = value;
                    this.SendPropertyChanged("Icon");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before every field write in the three setters that change ids or text, so
        /// listeners see the old value first.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Reports the changed property by name after the field has been written.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
