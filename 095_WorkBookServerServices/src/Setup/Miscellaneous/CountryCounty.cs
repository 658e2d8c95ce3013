/*
 * Maps rows of dbo.CountryCounty to a LINQ to SQL entity with an identity key, a required country
 * id and a required county name of up to 250 characters. It also holds an optional state, given
 * both as a name and as a nullable state id. All setters follow one pattern: compare, raise
 * PropertyChanging, store, raise PropertyChanged. They do nothing when the value is unchanged. The
 * DbType strings describe the columns to LINQ to SQL; the setters do not check values against
 * them.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    [Table(Name = "dbo.CountryCounty")]
    public class CountryCounty : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CountryCountyID;
        private int _CountryId;
        private string _CountyName;
        private string _StateName;
        private int? _CountryStateId;

        /// <summary>
        /// Returns CountyName as is, so an entity whose name has not been set yields null rather
        /// than empty text.
        /// </summary>
        public override string ToString()
        {
            return CountyName;
        }

        [Column(Storage = "_CountryCountyID", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true)]
        public int CountryCountyID
        {
            get { return _CountryCountyID; }
            set
            {
                if (_CountryCountyID != value)
                {
                    SendPropertyChanging();
                    _CountryCountyID = value;
                    SendPropertyChanged("CountryCountyID");
                }
            }
        }

        [Column(Storage = "_CountryId", DbType = "Int NOT NULL")]
        public int CountryId
        {
            get { return _CountryId; }
            set
            {
                if (_CountryId != value)
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false makes LINQ to SQL treat the column as required, but the setter itself
        /// still accepts null.
        /// </summary>
        [Column(Storage = "_CountyName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CountyName
        {
            get { return _CountyName; }
            set
            {
                if (_CountyName != value)
                {
                    SendPropertyChanging();
                    _CountyName = value;
                    SendPropertyChanged("CountyName");
                }
            }
        }

        [Column(Storage = "_StateName", DbType = "NVarChar(250)")]
        public string StateName
        {
            get { return _StateName; }
            set
            {
                if (_StateName != value)
                {
                    SendPropertyChanging();
                    _StateName = value;
                    SendPropertyChanged("StateName");
                }
            }
        }

        /// <summary>
        /// Nullable to match the Int column that allows NULL. The lifted != treats null and 0 as
        /// different, so changing null to 0 raises both events.
        /// </summary>
        [Column(Storage = "_CountryStateId", DbType = "Int")]
        public int? CountryStateId
        {
            get { return _CountryStateId; }
            set
            {
                if (_CountryStateId != value)
                {
                    SendPropertyChanging();
                    _CountryStateId = value;
                    SendPropertyChanged("CountryStateId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args on each call, carrying the property name, unlike the shared changing
        /// args. It does nothing when there are no subscribers.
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
