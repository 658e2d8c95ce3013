/*
 * Maps rows of dbo.Ress for LINQ to SQL, with an identity key RessID and a required RessNavn
 * column of up to 255 characters. Both setters raise PropertyChanging before storing a changed
 * value and PropertyChanged after it. They do nothing when the value is unchanged.
 */
namespace WorkBook.Report.Server.Handlers.FileNameEntities
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _RessID;
        private string _RessNavn;
        public Ress()
        {
        }

        /// <summary>
        /// UpdateCheck.Never keeps this column out of the optimistic concurrency check when an
        /// update is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
            IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return _RessID;
            }
            set
            {
                if (_RessID != value)
                {
                    SendPropertyChanging();
                    _RessID = value;
                    SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required; it is also excluded from concurrency
        /// checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return _RessNavn;
            }
            set
            {
                if (_RessNavn != value)
                {
                    SendPropertyChanging();
                    _RessNavn = value;
                    SendPropertyChanged("RessNavn");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging() => PropertyChanging?.Invoke(this, emptyChangingEventArgs);

        protected virtual void SendPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        /// <summary>
        /// Shared arguments with an empty name, so PropertyChanging events never name the changing
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
