/*
 * Maps a table row to a LINQ to SQL entity: a database-generated integer key, a required short
 * code, a required description, a blocked flag and an optional display code. Each setter ignores
 * assignments of the current value. For a real change, it raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property name, in that order for every property.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    [Table(Name = "dbo.Curr")]
    public class Curr : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CurrId;
        private string _Cd;
        private string _Descr;
        private bool _Blocked;
        private string _ExtDispCode;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public Curr()
        {
        }

        /// <summary>
        /// With IsDbGenerated, LINQ to SQL leaves this column out of the INSERT. Through
        /// AutoSync.OnInsert, it copies the generated value into the object once the insert
        /// succeeds.
        /// </summary>
        [Column(Storage = "_CurrId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CurrId
        {
            get { return _CurrId; }
            set
            {
                if (_CurrId != value)
                {
                    SendPropertyChanging();
                    _CurrId = value;
                    SendPropertyChanged("CurrId");
                }
            }
        }

        /// <summary>
        /// The mapping marks this as required and sized for at most 10 characters, but the setter
        /// enforces neither.
        /// </summary>
        [Column(Storage = "_Cd", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string Cd
        {
            get { return _Cd; }
            set
            {
                if (_Cd != value)
                {
                    SendPropertyChanging();
                    _Cd = value;
                    SendPropertyChanged("Cd");
                }
            }
        }

        [Column(Storage = "_Descr", DbType = "VarChar(250) NOT NULL", CanBeNull = false)]
        public string Descr
        {
            get { return _Descr; }
            set
            {
                if (_Descr != value)
                {
                    SendPropertyChanging();
                    _Descr = value;
                    SendPropertyChanged("Descr");
                }
            }
        }

        [Column(Storage = "_Blocked", DbType = "Bit NOT NULL")]
        public bool Blocked
        {
            get { return _Blocked; }
            set
            {
                // A bool setter raises events only on a real flip, for example false to true, and
                // never when true is assigned again.
                if (_Blocked != value)
                {
                    SendPropertyChanging();
                    _Blocked = value;
                    SendPropertyChanged("Blocked");
                }
            }
        }

        /// <summary>
        /// Unlike the other text columns, this one is nullable and Unicode, so null is a valid
        /// stored value here.
        /// </summary>
        [Column(Storage = "_ExtDispCode", DbType = "NVarChar(10)")]
        public string ExtDispCode
        {
            get { return _ExtDispCode; }
            set
            {
                if (_ExtDispCode != value)
                {
                    SendPropertyChanging();
                    _ExtDispCode = value;
                    SendPropertyChanged("ExtDispCode");
                }
            }
        }

        /// <summary>
        /// This uses the shared args with an empty name, so handlers learn that something on the
        /// object is about to change but not which property.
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
