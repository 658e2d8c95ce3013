/*
 * Maps a province row to a LINQ to SQL entity with an integer key, a required name and an
 * abbreviation. Every setter compares the new value with the stored one. Only when they differ
 * does it raise PropertyChanging, write the field and then raise PropertyChanged, so change
 * tracking sees each real edit once. ToString gives the display text.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    [Table(Name = "")]
    public class CanadaProvince : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every changing notification, so setters allocate nothing for
        /// it. Listeners are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CountryStateId;
        private string _StateName;
        private string _StateAbbreviation;

        /// <summary>
        /// Null parts concatenate as empty text: abbreviation "ON" and name "Ontario" give "ON -
        /// Ontario", and a null abbreviation gives " - Ontario".
        /// </summary>
        public override string ToString()
        {
            return StateAbbreviation + " - " + StateName;
        }

        [Column(Storage = "_CountryStateId", IsPrimaryKey = true)]
        public int CountryStateId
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

        [Column(Storage = "_StateName", CanBeNull = false)]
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

        [Column(Storage = "_StateAbbreviation")]
        public string StateAbbreviation
        {
            get { return _StateAbbreviation; }
            set
            {
                if (_StateAbbreviation != value)
                {
                    SendPropertyChanging();
                    _StateAbbreviation = value;
                    SendPropertyChanged("StateAbbreviation");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is written, so a listener such as a DataContext can capture the
        /// old value. It is skipped when nobody has subscribed.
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
