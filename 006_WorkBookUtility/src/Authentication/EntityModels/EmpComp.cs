/*
 * Maps dbo.EmpComp for LINQ to SQL, pairing an employee id with a company id and an AllowFinance
 * flag. As in the other entity classes, setters raise PropertyChanging then PropertyChanged only
 * when the value really changes.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Utility.Authentication.EntityModels
{
    [Table(Name = "dbo.EmpComp")]
    public class EmpComp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CompId;

        private int _EmpId;

        private bool _AllowFinance;

        public EmpComp()
        {
        }

        /// <summary>
        /// CompId and EmpId together form a composite primary key, so there is one row per pair.
        /// Inserting the same pair twice fails on the key, and neither value is generated, so both
        /// must be set before insert.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId
        {
            get
            {
                return _CompId;
            }
            set
            {
                if (_CompId != value)
                {
                    this.SendPropertyChanging();
                    _CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        [Column(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId
        {
            get
            {
                return _EmpId;
            }
            set
            {
                if (_EmpId != value)
                {
                    this.SendPropertyChanging();
                    _EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// This Bit NOT NULL column maps to bool, so a new row left unset is stored as false.
        /// </summary>
        [Column(Storage = "_AllowFinance", DbType = "Bit NOT NULL")]
        public bool AllowFinance
        {
            get
            {
                return _AllowFinance;
            }
            set
            {
                if (_AllowFinance != value)
                {
                    this.SendPropertyChanging();
                    _AllowFinance = value;
                    this.SendPropertyChanged("AllowFinance");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One static args instance with an empty name is shared, so listeners learn that something
        /// will change but not which property.
        /// </summary>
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
