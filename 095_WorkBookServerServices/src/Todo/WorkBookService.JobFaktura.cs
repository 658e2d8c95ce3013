/*
 * Maps a table that links invoice identifiers to job identifiers as a LINQ to SQL entity, with the
 * same changing-then-changed notification in each setter that the other mapped classes here use.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo
{
    [Table(Name = "dbo.JobFaktura")]
    public class JobFaktura : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _FakturaID;
        private int _JobID;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public JobFaktura()
        {
        }

        /// <summary>
        /// The database assigns this identity on insert. Through AutoSync.OnInsert, LINQ to SQL
        /// reads the new value back into the object after the insert is submitted, so a new object
        /// holds the default 0 unless set.
        /// </summary>
        [Column(Storage = "_FakturaID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FakturaID
        {
            get { return _FakturaID; }
            set
            {
                if (_FakturaID != value)
                {
                    SendPropertyChanging();
                    _FakturaID = value;
                    SendPropertyChanged("FakturaID");
                }
            }
        }

        /// <summary>
        /// This is not database generated, so each new row needs its job identifier set by the
        /// caller.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get { return _JobID; }
            set
            {
                if (_JobID != value)
                {
                    SendPropertyChanging();
                    _JobID = value;
                    SendPropertyChanged("JobID");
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

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
