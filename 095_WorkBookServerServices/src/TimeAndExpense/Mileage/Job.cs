/*
 * Maps rows of the dbo.Job table to objects through LINQ to SQL, with explicit SQL types on every
 * column. Each setter raises PropertyChanging, assigns its field and raises PropertyChanged, but
 * only when the value differs from the stored one. All columns except SelID are marked
 * UpdateCheck.Never, so when an update is submitted, optimistic concurrency checks compare only
 * SelID against its originally read value. JobID is the primary key that identifies the row.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.Job")]
    public class Job : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging event in this class; its empty property name means a
        /// listener learns that the object is about to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _JobID;
        private string _JobNavn;
        private int _ProjektID;
        private bool _VouchRegAllowed;
        private bool _MaterialRegAllowed;
        private int _SelID;

        public Job()
        {
        }

        /// <summary>
        /// UpdateCheck.Never keeps JobID out of the concurrency comparison, so a differing database
        /// value for it alone does not cause a change conflict.
        /// </summary>
        [Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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

        /// <summary>
        /// The NVarChar(255) type is used when LINQ to SQL generates the table; assigning a longer
        /// string is not checked by this setter.
        /// </summary>
        [Column(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if (this._JobNavn != value)
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        [Column(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if (this._ProjektID != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so both flag columns always read as true or
        /// false.
        /// </summary>
        [Column(Storage="_VouchRegAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool VouchRegAllowed
        {
            get
            {
                return this._VouchRegAllowed;
            }
            set
            {
                if (this._VouchRegAllowed != value)
                {
                    this.SendPropertyChanging();
                    this._VouchRegAllowed = value;
                    this.SendPropertyChanged("VouchRegAllowed");
                }
            }
        }

        [Column(Storage="_MaterialRegAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool MaterialRegAllowed
        {
            get
            {
                return this._MaterialRegAllowed;
            }
            set
            {
                if (this._MaterialRegAllowed != value)
                {
                    this.SendPropertyChanging();
                    this._MaterialRegAllowed = value;
                    this.SendPropertyChanged("MaterialRegAllowed");
                }
            }
        }

        /// <summary>
        /// With no UpdateCheck given, the LINQ to SQL default applies, so SelID's original value is
        /// compared during updates and a mismatch raises a change conflict.
        /// </summary>
        [Column(Storage="_SelID", DbType="int")]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if (this._SelID != value)
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Creates a new argument object per call carrying the changed property's name, unlike the
        /// shared arguments used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads the PropertyChanging delegate once per check; with no subscribers nothing is
        /// raised and the setter proceeds to assign the field.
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
