/*
 * Holds one row of a two-column result, an integer EnumVal and its text EnumDescr, as a LINQ to
 * SQL entity. Its setters follow the same steps as the other entities in this namespace: skip
 * equal values, announce the change with a shared empty-name args object, write the field, then
 * name the property that changed.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    using System.Data.Linq;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _EnumVal;

        private string _EnumDescr;

        /// <summary>
        /// Returns EnumDescr unchanged, so a row whose description is NULL gives a null ToString
        /// result.
        /// </summary>
        public override string ToString()
        {
            return this.EnumDescr;
        }

        public EnumTableResult()
        {
        }

        /// <summary>
        /// EnumVal is the key, so within one DataContext two rows with the same EnumVal resolve to
        /// one object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// The 1000-character limit is stated only in the DbType text; the setter accepts any
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every changing event carries the shared empty-name args, so a listener cannot
                // tell which of the two properties is about to change.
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
