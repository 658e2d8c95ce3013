/*
 * Maps dbo.RepFileSettings for LINQ to SQL, pairing a report id, which is also the primary key,
 * with an optional file name mask of up to 500 characters. Each setter skips an equal value;
 * otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Report
{
    [Table(Name="dbo.RepFileSettings")]
    public class RepFileSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _RepId;

        private string _FileNameMask;

        /// <summary>
        /// RepId is the key and is not database generated, so there is at most one settings row per
        /// report id, and the caller supplies the id before insert.
        /// </summary>
        [Column(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                }
            }
        }
        [Column(Storage="_FileNameMask", DbType="NVarChar(500)")]
        public string FileNameMask
        {
            get
            {
                return this._FileNameMask;
            }
            set
            {
                if ((this._FileNameMask != value))
                {
                    this.SendPropertyChanging();
                    this._FileNameMask = value;
                    this.SendPropertyChanged("FileNameMask");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with the shared empty-name args, so a listener learns only that some
        /// property is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
