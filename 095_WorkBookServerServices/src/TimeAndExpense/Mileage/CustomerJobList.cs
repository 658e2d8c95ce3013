/*
 * Maps one database row of customer and job identifiers and names to an object through LINQ to SQL
 * attributes. Each property setter compares the new value with its backing field and, only when
 * they differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. That order lets a change tracker subscribed to PropertyChanging see the object
 * before it is modified.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="")]
    public class CustomerJobList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is raised for every PropertyChanging
        /// event, so no allocation happens per change; listeners cannot tell from it which property
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CustJobID;
        private int _CustID;
        private string _CustName;
        private int _JobID;
        private string _JobName;

        public CustomerJobList()
        {
        }

        /// <summary>
        /// CustJobID is the only primary key here, so LINQ to SQL uses it alone to identify and
        /// track this row.
        /// </summary>
        [Column(Storage="_CustJobID", IsPrimaryKey=true)]
        public int CustJobID
        {
            get
            {
                return this._CustJobID;
            }
            set
            {
                // Assigning the same value raises no events, so setting CustJobID from 5 to 5
                // leaves listeners unaware and the row unmarked.
                if (this._CustJobID != value)
                {
                    this.SendPropertyChanging();
                    this._CustJobID = value;
                    this.SendPropertyChanged("CustJobID");
                }
            }
        }

        [Column(Storage="_CustID")]
        public int CustID
        {
            get
            {
                return this._CustID;
            }
            set
            {
                if (this._CustID != value)
                {
                    this.SendPropertyChanging();
                    this._CustID = value;
                    this.SendPropertyChanged("CustID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL even though the string
        /// field itself may still hold null in memory.
        /// </summary>
        [Column(Storage="_CustName", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // The != operator on strings compares contents ordinally, so a new but equal
                // string such as "Acme" replacing "Acme" raises no events.
                if (this._CustName != value)
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [Column(Storage="_JobID")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if (this._JobID != value)
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        [Column(Storage="_JobName", CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if (this._JobName != value)
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Checks for subscribers first, so raising the event with no handlers attached does
        /// nothing rather than throwing.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by every setter before the field changes, always with the shared empty-name
        /// arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
