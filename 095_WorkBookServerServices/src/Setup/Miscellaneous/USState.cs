/*
 * Maps a US state row to a LINQ to SQL entity holding an integer key, a required state name and an
 * abbreviation. Each setter is guarded by an inequality test, so re-assigning the current value
 * raises no events. On a real change it raises PropertyChanging, stores the value and raises
 * PropertyChanged with the property's name. ToString builds the text shown for the entry.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    [Table(Name = "")]
    public class USState : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CountryStateId;
        private string _StateName;
        private string _StateAbbreviation;

        /// <summary>
        /// Joins the two parts with " - ": abbreviation "TX" and name "Texas" give "TX - Texas",
        /// and if both are null the result is " - ".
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

        /// <summary>
        /// CanBeNull = false marks the column as required for LINQ to SQL, though the setter
        /// accepts null.
        /// </summary>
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

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call builds fresh args naming the changed property. Nothing is raised when no
        /// handler is attached.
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
