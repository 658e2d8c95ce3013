/*
 * Defines two LINQ to SQL row classes for report results. ResultString pairs a required message
 * with an optional integer value under an integer key, and EnumTable pairs an integer value with a
 * required description. Each column lives in a private field exposed through a property whose
 * setter raises PropertyChanging before an actual change and PropertyChanged after it, so a
 * tracking DataContext can capture original values first.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.TimeAndExpense
{
    #region ALLE TABLE
    /// <summary>
    /// A result row whose key column is named Key in the mapping but surfaces as the property ID.
    /// </summary>
    [Table(Name = "")]
    public class ResultString : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private string _StringMessage;
        private System.Nullable<int> _Value;
        private int _Key;
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to the mapping; the setter itself
        /// performs no null check, so null can still be assigned in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StringMessage", CanBeNull=false)]
        public string StringMessage
        {
            get
            {
                return this._StringMessage;
            }
            set
            {
                if ((this._StringMessage != value))
                {
                    this.SendPropertyChanging();
                    this._StringMessage = value;
                    this.SendPropertyChanged("StringMessage");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", CanBeNull=true)]
        public System.Nullable<int> Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Lifted Nullable<int> comparison: going from null to 0 raises both events because
                // null and 0 are unequal.
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// Name="Key" maps the result column Key onto property ID and field _Key, so queries must
        /// return a column called Key. The change notification below reports the property name ID,
        /// not Key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Key", Name="Key", IsPrimaryKey=true)]
        public int ID
        {
            get
            {
                return this._Key;
            }
            set
            {
                if ((this._Key != value))
                {
                    this.SendPropertyChanging();
                    this._Key = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Raised before every field write, passing the one shared static args object each time.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
}    }
    #endregion
    #region ALLE TABLE

    /// <summary>
    /// A lookup row pairing an integer value, the primary key, with its description; a DataContext
    /// identity cache keeps one EnumTable per EnumVal.
    /// </summary>
    [Table(Name = "")]
    public class EnumTable : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EnumVal;

        private string _EnumDescr;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", IsPrimaryKey=true)]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // Assigning the current value, for example EnumVal 3 over 3, raises nothing.
                if ((this._EnumVal != value))
                {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }

    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    /// <summary>
    /// Raised after the field changes, with the property name, so bound listeners can reread only
    /// that property.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    }
    #endregion
}
