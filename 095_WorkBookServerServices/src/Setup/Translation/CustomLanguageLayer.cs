/*
 * Defines two LINQ to SQL entity classes used by the translation domain service.
 * CustomLanguageLayer is the flat grid row that GetTranslation fills in memory from a standard
 * text and its custom layer row, and that UpdateCustomLanguageLayer reads back by RecId. Lang2
 * maps dbo.Lang, which GetLanguages filters on IsTranslated and orders by LangName. Every setter
 * keeps one order: return on an equal value, call the partial Changing hook, raise
 * PropertyChanging, store, raise PropertyChanged with the property name, then call the partial
 * Changed hook. No hook has a body here, so their calls do nothing unless another part of the
 * class implements them.
 */
namespace WorkBook.Server.Services.Setup.Translation {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public partial class CustomLanguageLayer : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Reference description of the standard layer, copied by GetTranslation from
        /// LanguageLayer.RefereceDescr; GetTranslations sorts on it after object type.
        /// </summary>
        private string _RefereceDescr;
        
        /// <summary>
        /// Copied from the basic row; the mapping marks it as a database-generated primary key, so
        /// on insert the database supplies it rather than the setter.
        /// </summary>
        private int _LangLayerId;
        
        /// <summary>
        /// Copied from the custom row; UpdateCustomLanguageLayer stores it back, replacing it with
        /// 1 first when LlcLangText differs from the stored text.
        /// </summary>
        private System.Nullable<int> _ChangeStatus;
        
        /// <summary>
        /// The custom row's comment, written back as sent by UpdateCustomLanguageLayer.
        /// </summary>
        private string _UserComment;
        
        /// <summary>
        /// User ID of the last text change, set from CurrentUser.UserID when a changed text is
        /// stamped.
        /// </summary>
        private System.Nullable<int> _UpdateResId;
        
        /// <summary>
        /// Time of that change, taken from the server's DateTime.Now.
        /// </summary>
        private System.Nullable<System.DateTime> _UpdateDate;
        
        /// <summary>
        /// The custom row's RecId, not a key of this row; UpdateCustomLanguageLayer uses it to find
        /// the row to change.
        /// </summary>
        private int _RecId;
        
        /// <summary>
        /// The standard text of the basic row, shown beside the translation; no update method shown
        /// here writes it back.
        /// </summary>
        private string _LangText;
        
        /// <summary>
        /// The custom layer's translated text; null means untranslated, which is what the
        /// findNullTexts filter selects.
        /// </summary>
        private string _LlcLangText;
        
        /// <summary>
        /// One shared args object with an empty property name, so PropertyChanging listeners learn
        /// that some property is about to change but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public CustomLanguageLayer() {
            // Calls the partial OnCreated hook, which does nothing unless another part of the
            // class implements it.
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefereceDescr", DbType="NVarChar(255)")]
        public string RefereceDescr {
            get {
                return this._RefereceDescr;
            }
            set {
                // Equal values return early, so assigning the same description again raises no
                // events and calls no hooks.
                if ((this._RefereceDescr != value)) {
                    this.OnRefereceDescrChanging(value);
                    this.SendPropertyChanging();
                    this._RefereceDescr = value;
                    this.SendPropertyChanged("RefereceDescr");
                    this.OnRefereceDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means an insert does not send this value but reads
        /// it back from the database after SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int LangLayerId {
            get {
                return this._LangLayerId;
            }
            set {
                if ((this._LangLayerId != value)) {
                    this.OnLangLayerIdChanging(value);
                    this.SendPropertyChanging();
                    this._LangLayerId = value;
                    this.SendPropertyChanged("LangLayerId");
                    this.OnLangLayerIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
        public System.Nullable<int> ChangeStatus {
            get {
                return this._ChangeStatus;
            }
            set {
                // Lifted comparison on a nullable int: null against null counts as equal, while
                // null against 0 counts as a change.
                if ((this._ChangeStatus != value)) {
                    this.OnChangeStatusChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeStatus = value;
                    this.SendPropertyChanged("ChangeStatus");
                    this.OnChangeStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Mapped as NVarChar(500); this setter does not enforce that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(500)")]
        public string UserComment {
            get {
                return this._UserComment;
            }
            set {
                if ((this._UserComment != value)) {
                    this.OnUserCommentChanging(value);
                    this.SendPropertyChanging();
                    this._UserComment = value;
                    this.SendPropertyChanged("UserComment");
                    this.OnUserCommentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId {
            get {
                return this._UpdateResId;
            }
            set {
                if ((this._UpdateResId != value)) {
                    this.OnUpdateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._UpdateDate;
            }
            set {
                // Nullable DateTime compares the same way as the nullable ints: two nulls are
                // equal, null against a value is a change.
                if ((this._UpdateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Database-generated but not the primary key in this mapping; GetTranslation assigns it
        /// directly from the custom row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecId {
            get {
                return this._RecId;
            }
            set {
                if ((this._RecId != value)) {
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(1000)")]
        public string LangText {
            get {
                return this._LangText;
            }
            set {
                if ((this._LangText != value)) {
                    this.OnLangTextChanging(value);
                    this.SendPropertyChanging();
                    this._LangText = value;
                    this.SendPropertyChanged("LangText");
                    this.OnLangTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Mapped as nvarchar(max), while LangText is NVarChar(1000), so the custom text has no
        /// mapped length bound.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LlcLangText", DbType="nvarchar(max)")]
        public string LlcLangText {
            get {
                return this._LlcLangText;
            }
            set {
                if ((this._LlcLangText != value)) {
                    this.OnLlcLangTextChanging(value);
                    this.SendPropertyChanging();
                    this._LlcLangText = value;
                    this.SendPropertyChanged("LlcLangText");
                    this.OnLlcLangTextChanged();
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

        partial void OnCreated();
        partial void OnRefereceDescrChanging(string value);
        partial void OnRefereceDescrChanged();
        partial void OnLangLayerIdChanging(int value);
        partial void OnLangLayerIdChanged();
        partial void OnChangeStatusChanging(System.Nullable<int> value);
        partial void OnChangeStatusChanged();
        partial void OnUserCommentChanging(string value);
        partial void OnUserCommentChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnLangTextChanging(string value);
        partial void OnLangTextChanged();
        partial void OnLlcLangTextChanging(string value);
        partial void OnLlcLangTextChanged();
        #endregion
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
    public partial class Lang2 : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Primary key that is not database-generated, so a new language row needs its LCID set
        /// before insert.
        /// </summary>
        private int _LCID;
        
        /// <summary>
        /// Mapped NOT NULL; GetLanguages orders by it and ToString returns it.
        /// </summary>
        private string _LangName;
        
        /// <summary>
        /// GetLanguages returns only languages where this is true.
        /// </summary>
        private bool _IsTranslated;
        
        /// <summary>
        /// Bit NOT NULL, so a new entity stores false unless set.
        /// </summary>
        private bool _ExtUse;
        
        /// <summary>
        /// Shared empty-name args, as in CustomLanguageLayer: listeners are not told which property
        /// is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public Lang2() {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID {
            get {
                return this._LCID;
            }
            set {
                // Equal values return early here as in every setter of both classes, so no events
                // are raised for them.
                if ((this._LCID != value)) {
                    this.OnLCIDChanging(value);
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string LangName {
            get {
                return this._LangName;
            }
            set {
                if ((this._LangName != value)) {
                    this.OnLangNameChanging(value);
                    this.SendPropertyChanging();
                    this._LangName = value;
                    this.SendPropertyChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
        public bool IsTranslated {
            get {
                return this._IsTranslated;
            }
            set {
                if ((this._IsTranslated != value)) {
                    this.OnIsTranslatedChanging(value);
                    this.SendPropertyChanging();
                    this._IsTranslated = value;
                    this.SendPropertyChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtUse", DbType="Bit NOT NULL")]
        public bool ExtUse {
            get {
                return this._ExtUse;
            }
            set {
                if ((this._ExtUse != value)) {
                    this.OnExtUseChanging(value);
                    this.SendPropertyChanging();
                    this._ExtUse = value;
                    this.SendPropertyChanged("ExtUse");
                    this.OnExtUseChanged();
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
        /// Lets a bound list or combo box show the language name; returns null while LangName is
        /// unset.
        /// </summary>
        public override string ToString() {
            return this.LangName;
        }
        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnLCIDChanging(int value);
        partial void OnLCIDChanged();
        partial void OnLangNameChanging(string value);
        partial void OnLangNameChanged();
        partial void OnIsTranslatedChanging(bool value);
        partial void OnIsTranslatedChanged();
        partial void OnExtUseChanging(bool value);
        partial void OnExtUseChanged();
        #endregion
    }
}
