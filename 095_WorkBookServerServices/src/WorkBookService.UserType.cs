/*
 * Represents a row pairing an integer value with a required description as a LINQ to SQL entity.
 * Its two setters notify listeners before and after each real change.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    [Table(Name = "")]
    public class UserType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _EnumVal;
        private string _EnumDescr;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public UserType()
        {
        }

        /// <summary>
        /// The column type is inferred from int because no DbType is set, and the key comes from
        /// the caller, not the database.
        /// </summary>
        [Column(Storage = "_EnumVal", IsPrimaryKey = true)]
        public int EnumVal
        {
            get { return _EnumVal; }
            set
            {
                if (_EnumVal != value)
                {
                    SendPropertyChanging();
                    _EnumVal = value;
                    SendPropertyChanged("EnumVal");
                }
            }
        }

        [Column(Storage = "_EnumDescr", CanBeNull = false)]
        public string EnumDescr
        {
            get { return _EnumDescr; }
            set
            {
                // The comparison is by string contents, so rewriting the same text leaves the
                // object unmarked and raises no events.
                if (_EnumDescr != value)
                {
                    SendPropertyChanging();
                    _EnumDescr = value;
                    SendPropertyChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// This is invoked ahead of the write so LINQ to SQL can note the object as modified while
        /// the old value is still in place.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
