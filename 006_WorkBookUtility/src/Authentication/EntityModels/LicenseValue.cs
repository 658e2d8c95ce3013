/*
 * Maps dbo.LicenseValues for LINQ to SQL as string key/value pairs, one row per distinct Key.
 * Setters notify change tracking only on real changes, raising PropertyChanging before the field
 * is written.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Utility.Authentication.EntityModels
{
    [Table(Name = "dbo.LicenseValues")]
    public class LicenseValue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private string _Key;

        private string _Value;

        public LicenseValue()
        {
        }

        /// <summary>
        /// The name is bracketed because KEY is a reserved word in T-SQL, and without brackets the
        /// generated SQL would not parse. The key is a required string of up to 255 characters, and
        /// the database collation decides whether keys differing only by case collide.
        /// </summary>
        [Column(Name = "[Key]", Storage = "_Key", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                if (_Key != value)
                {
                    this.SendPropertyChanging();
                    _Key = value;
                    this.SendPropertyChanged("Key");
                }
            }
        }

        [Column(Storage = "_Value", DbType = "NVarChar(255)")]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Value may be null. Strings compare by value, so assigning an equal string raises
                // no events.
                if (_Value != value)
                {
                    this.SendPropertyChanging();
                    _Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
