/*
 * Maps one row holding an integer value and its text description for LINQ to SQL, and announces
 * each real change to either column through the standard property-change events. Each setter
 * ignores a value equal to the stored one. Otherwise it runs its partial Changing hook with the
 * new value, raises PropertyChanging, stores the value, raises PropertyChanged with the property
 * name and runs its partial Changed hook, in that order.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    ///Table of enumeration values and descriptions.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Every PropertyChanging raise in this class reuses this one static args object, so no
        /// allocation is made per change. Its property name is String.Empty, so a listener cannot
        /// tell from this event which column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Nullable, so a row whose value column is NULL loads as null rather than failing. The
        /// Storage setting on EnumVal names this field, so LINQ to SQL writes it directly when
        /// loading a row and no events fire then.
        /// </summary>
        private System.Nullable<int> _EnumVal;
        
        private string _EnumDescr;
        
    #region Extensibility Method Definitions
        
        /// <summary>
        /// OnValidate.
        /// </summary>.
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        
        /// <summary>
        /// OnCreated.
        /// </summary>.
        partial void OnCreated();
        
        /// <summary>
        /// OnEnumValChanging.
        /// </summary>.
        partial void OnEnumValChanging(System.Nullable<int> value);
        
        /// <summary>
        /// OnEnumValChanged.
        /// </summary>.
        partial void OnEnumValChanged();
        
        /// <summary>
        /// OnEnumDescrChanging.
        /// </summary>.
        partial void OnEnumDescrChanging(string value);
        
        /// <summary>
        /// OnEnumDescrChanged.
        /// </summary>.
        partial void OnEnumDescrChanged();
    #endregion
        
        /// <summary>
        /// EnumTableResult Constructor
        /// </summary>
        public EnumTableResult()
        {
            // No implementing body for OnCreated appears in this class. Where no part of the class
            // supplies one, the compiler removes the call entirely.
            OnCreated();
        }
        
        /// <summary>
        ///Value of the enumeration Primary Key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int", IsPrimaryKey=true)]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, so nothing fires.
                // Null against 3, or 3 against 4, counts as a change and runs the whole sequence.
                if ((this._EnumVal != value))
                {
                    this.OnEnumValChanging(value);
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }
        
        /// <summary>
        ///A description of the enumeration value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                // String inequality compares contents ordinally. Changing "Open" to "open" counts
                // as a change, while a different string instance with the same text does not.
                if ((this._EnumDescr != value))
                {
                    this.OnEnumDescrChanging(value);
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                    this.OnEnumDescrChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The guard above skips the raise when nobody has subscribed, because invoking a
                // null delegate would throw.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, this allocates fresh args carrying the name passed in
                // by the setter, so listeners can filter on EnumVal or EnumDescr.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
