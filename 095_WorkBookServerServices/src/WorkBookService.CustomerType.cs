/*
 * Maps an integer value and its required description to a LINQ to SQL entity. It uses the same
 * setter pattern as the other mapped classes here: compare, notify before, write, notify after.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    [Table(Name = "")]
    public class CustomerType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _EnumVal;
        private string _EnumDescr;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public CustomerType()
        {
        }

        /// <summary>
        /// No DbType is given, so LINQ to SQL infers the column type from int. The value is the key
        /// and is not database generated.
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
                // A null description compared with null counts as unchanged and raises nothing,
                // even though the mapping marks the column non-nullable.
                if (_EnumDescr != value)
                {
                    SendPropertyChanging();
                    _EnumDescr = value;
                    SendPropertyChanged("EnumDescr");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Handlers receive the property name, for example EnumDescr after a description edit.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
