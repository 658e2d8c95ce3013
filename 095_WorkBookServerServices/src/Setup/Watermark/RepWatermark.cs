/*
 * Maps one row of dbo.RepWatermark to a LINQ to SQL entity: an image with its placement settings,
 * an optional CompId and a required name. Each setter returns on an equal value and otherwise
 * calls the partial Changing hook, raises PropertyChanging with shared empty args, stores the
 * value, raises PropertyChanged with the property name and calls the partial Changed hook. Through
 * these events, a DataContext that tracks the entity learns of each real change. RecId is
 * generated by the database and read back after insert. ImageData is left out of concurrency
 * checks on update. No hooks are implemented here.
 */
namespace WorkBook.Server.Services.Setup.Watermark {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepWatermark")]
    public partial class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Identity primary key: LINQ to SQL leaves it out of the INSERT and, through
        /// AutoSync.OnInsert, copies the new value back after SubmitChanges, so a new watermark
        /// holds 0 until then.
        /// </summary>
        private int _RecId;
        
        /// <summary>
        /// Plain int column; this class gives its values no meaning and checks no range.
        /// </summary>
        private int _SizeMode;
        
        /// <summary>
        /// Horizontal and vertical placement are separate Int NOT NULL columns, so a new entity
        /// inserts 0 for each unless they are set.
        /// </summary>
        private int _HorizontalAlignment;
        
        private int _VerticalAlignment;
        
        /// <summary>
        /// Bit NOT NULL; a new entity stores false unless set.
        /// </summary>
        private bool _Tiling;
        
        /// <summary>
        /// Int NOT NULL with no range check here; any int value is stored as given.
        /// </summary>
        private int _Transparency;
        
        /// <summary>
        /// Nullable, up to 50 characters in the mapping; its format is neither parsed nor checked
        /// here.
        /// </summary>
        private string _PageRange;
        
        /// <summary>
        /// Bit NOT NULL, false on a new entity.
        /// </summary>
        private bool _InFront;

        /// <summary>
        /// Image bytes wrapped in Binary; the column is NOT NULL with CanBeNull=false, so a new
        /// watermark needs image data before insert.
        /// </summary>
        private System.Data.Linq.Binary _ImageData;
        
        /// <summary>
        /// Nullable, so a watermark row can exist without a CompId value.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        /// <summary>
        /// Required name, NOT NULL with CanBeNull=false, up to 128 characters in the mapping.
        /// </summary>
        private string _WatermarkName;

        /// <summary>
        /// One shared args object with an empty property name, so PropertyChanging listeners are
        /// not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public RepWatermark() {
            // Calls the partial OnCreated hook, which does nothing unless another part of the
            // class implements it.
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId {
            get {
                return this._RecId;
            }
            set {
                // Equal values return early, so reassigning the same key raises no events.
                if ((this._RecId != value)) {
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeMode", DbType="Int NOT NULL")]
        public int SizeMode {
            get {
                return this._SizeMode;
            }
            set {
                if ((this._SizeMode != value)) {
                    this.OnSizeModeChanging(value);
                    this.SendPropertyChanging();
                    this._SizeMode = value;
                    this.SendPropertyChanged("SizeMode");
                    this.OnSizeModeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HorizontalAlignment", DbType="Int NOT NULL")]
        public int HorizontalAlignment {
            get {
                return this._HorizontalAlignment;
            }
            set {
                if ((this._HorizontalAlignment != value)) {
                    this.OnHorizontalAlignmentChanging(value);
                    this.SendPropertyChanging();
                    this._HorizontalAlignment = value;
                    this.SendPropertyChanged("HorizontalAlignment");
                    this.OnHorizontalAlignmentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalAlignment", DbType="Int NOT NULL")]
        public int VerticalAlignment {
            get {
                return this._VerticalAlignment;
            }
            set {
                if ((this._VerticalAlignment != value)) {
                    this.OnVerticalAlignmentChanging(value);
                    this.SendPropertyChanging();
                    this._VerticalAlignment = value;
                    this.SendPropertyChanged("VerticalAlignment");
                    this.OnVerticalAlignmentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiling", DbType="Bit NOT NULL")]
        public bool Tiling {
            get {
                return this._Tiling;
            }
            set {
                // bool comparison: setting true on a true property, or false on a false one,
                // raises nothing.
                if ((this._Tiling != value)) {
                    this.OnTilingChanging(value);
                    this.SendPropertyChanging();
                    this._Tiling = value;
                    this.SendPropertyChanged("Tiling");
                    this.OnTilingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transparency", DbType="Int NOT NULL")]
        public int Transparency {
            get {
                return this._Transparency;
            }
            set {
                if ((this._Transparency != value)) {
                    this.OnTransparencyChanging(value);
                    this.SendPropertyChanging();
                    this._Transparency = value;
                    this.SendPropertyChanged("Transparency");
                    this.OnTransparencyChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageRange", DbType="NVarChar(50)")]
        public string PageRange {
            get {
                return this._PageRange;
            }
            set {
                // String comparison is by value, so assigning an equal but separate string raises
                // no events.
                if ((this._PageRange != value)) {
                    this.OnPageRangeChanging(value);
                    this.SendPropertyChanging();
                    this._PageRange = value;
                    this.SendPropertyChanged("PageRange");
                    this.OnPageRangeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFront", DbType="Bit NOT NULL")]
        public bool InFront {
            get {
                return this._InFront;
            }
            set {
                if ((this._InFront != value)) {
                    this.OnInFrontChanging(value);
                    this.SendPropertyChanging();
                    this._InFront = value;
                    this.SendPropertyChanged("InFront");
                    this.OnInFrontChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps the image column out of the WHERE clause of UPDATE and DELETE,
        /// so concurrency checks rely on the other columns and no image bytes are compared in SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageData", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary ImageData {
            get {
                return this._ImageData;
            }
            set {
                // Binary's != operator compares byte contents, so assigning a new Binary with the
                // same bytes raises no events.
                if ((this._ImageData != value)) {
                    this.OnImageDataChanging(value);
                    this.SendPropertyChanging();
                    this._ImageData = value;
                    this.SendPropertyChanged("ImageData");
                    this.OnImageDataChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId {
            get {
                return this._CompId;
            }
            set {
                // Lifted nullable comparison: null against null is equal, while null against a
                // value is a change.
                if ((this._CompId != value)) {
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string WatermarkName {
            get {
                return this._WatermarkName;
            }
            set {
                // A null here passes the setter, since the NOT NULL mapping is not checked in the
                // property.
                if ((this._WatermarkName != value)) {
                    this.OnWatermarkNameChanging(value);
                    this.SendPropertyChanging();
                    this._WatermarkName = value;
                    this.SendPropertyChanged("WatermarkName");
                    this.OnWatermarkNameChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is overwritten, so a listener can still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raised after the new value is stored; each call creates new args carrying the property
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// Hook declarations without bodies; their calls in the setters do nothing unless another
        /// part of the class implements them.
        /// </summary>
        partial void OnCreated();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnSizeModeChanging(int value);
        partial void OnSizeModeChanged();
        partial void OnHorizontalAlignmentChanging(int value);
        partial void OnHorizontalAlignmentChanged();
        partial void OnVerticalAlignmentChanging(int value);
        partial void OnVerticalAlignmentChanged();
        partial void OnTilingChanging(bool value);
        partial void OnTilingChanged();
        partial void OnTransparencyChanging(int value);
        partial void OnTransparencyChanged();
        partial void OnPageRangeChanging(string value);
        partial void OnPageRangeChanged();
        partial void OnInFrontChanging(bool value);
        partial void OnInFrontChanged();
        partial void OnImageDataChanging(System.Data.Linq.Binary value);
        partial void OnImageDataChanged();
        partial void OnCompIdChanging(System.Nullable<int> value);
        partial void OnCompIdChanged();
        partial void OnWatermarkNameChanging(string value);
        partial void OnWatermarkNameChanged();
        #endregion
    }
}
