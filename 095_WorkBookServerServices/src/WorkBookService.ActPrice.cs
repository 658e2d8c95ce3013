/*
 * Maps a table of named price entries as a LINQ to SQL entity with a byte key, a required name and
 * two flags. Each setter skips unchanged values. Otherwise it raises PropertyChanging before the
 * write and PropertyChanged, naming the property, after it. This lets LINQ to SQL track edits and
 * lets bound views refresh.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    [Table(Name = "dbo.ActPrice")]
    public class ActPrice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// The byte type matches the TinyInt column, so keys are limited to 0 through 255.
        /// </summary>
        private byte _ActPriceID;
        private string _ActPriceName;
        private bool _ActPriceDefault;
        private bool _ActPriceActiv;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public ActPrice()
        {
        }

        /// <summary>
        /// The key is supplied by the caller, not generated by the database.
        /// </summary>
        [Column(Storage = "_ActPriceID", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ActPriceID
        {
            get { return _ActPriceID; }
            set
            {
                if (_ActPriceID != value)
                {
                    SendPropertyChanging();
                    _ActPriceID = value;
                    SendPropertyChanged("ActPriceID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column is required, but the setter itself
        /// accepts null and checks no length against the 100-character column.
        /// </summary>
        [Column(Storage = "_ActPriceName", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string ActPriceName
        {
            get { return _ActPriceName; }
            set
            {
                // String != compares contents, so assigning equal text held in a different string
                // object raises no events.
                if (_ActPriceName != value)
                {
                    SendPropertyChanging();
                    _ActPriceName = value;
                    SendPropertyChanged("ActPriceName");
                }
            }
        }

        [Column(Storage = "_ActPriceDefault", DbType = "Bit NOT NULL")]
        public bool ActPriceDefault
        {
            get { return _ActPriceDefault; }
            set
            {
                if (_ActPriceDefault != value)
                {
                    SendPropertyChanging();
                    _ActPriceDefault = value;
                    SendPropertyChanged("ActPriceDefault");
                }
            }
        }

        [Column(Storage = "_ActPriceActiv", DbType = "Bit NOT NULL")]
        public bool ActPriceActiv
        {
            get { return _ActPriceActiv; }
            set
            {
                if (_ActPriceActiv != value)
                {
                    SendPropertyChanging();
                    _ActPriceActiv = value;
                    SendPropertyChanged("ActPriceActiv");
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
        /// A new args object is built for each call because each one carries the changed property's
        /// name, unlike the shared one used for changing.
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
