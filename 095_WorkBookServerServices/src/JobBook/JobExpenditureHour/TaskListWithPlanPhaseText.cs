/*
 * Maps rows of dbo.TaskListWithPlanPhaseText for LINQ to SQL, each pairing a TaskId and its
 * TaskText with JobId, Planid, PhsNo and an optional TNo. The setters follow the same pattern as
 * the other entities here: they skip equal values and raise PropertyChanging before and
 * PropertyChanged after any real change. ToString returns TaskText, so a bound list of rows
 * displays the task texts.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    using System.Data.Linq;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskListWithPlanPhaseText")]
    public class TaskListWithPlanPhaseText : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _JobId;

        private int _TaskId;

        private string _TaskText;

        private int _Planid;

        private int _PhsNo;

        private System.Nullable<int> _TNo;

        /// <summary>
        /// TaskText maps to a nullable column, so ToString can return null for a row with no text.
        /// </summary>
        public override string ToString()
        {
            return this.TaskText;
        }

        public TaskListWithPlanPhaseText()
        {
        }

        /// <summary>
        /// JobId is not part of the key; the mapping lets many rows share one JobId, and LINQ to
        /// SQL tells rows apart by TaskId alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// TaskId is the only primary key. With object tracking on, two rows that share a TaskId
        /// but differ in JobId, Planid or PhsNo come back as the same object, holding the values of
        /// whichever row was loaded first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// The 974-character limit is part of the DbType text only; the setter stores a string of
        /// any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(974)")]
        public string TaskText
        {
            get
            {
                return this._TaskText;
            }
            set
            {
                if ((this._TaskText != value))
                {
                    this.SendPropertyChanging();
                    this._TaskText = value;
                    this.SendPropertyChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// Planid and PhsNo are NOT NULL ints, so a new row that never sets them is written with 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Planid", DbType="Int NOT NULL")]
        public int Planid
        {
            get
            {
                return this._Planid;
            }
            set
            {
                if ((this._Planid != value))
                {
                    this.SendPropertyChanging();
                    this._Planid = value;
                    this.SendPropertyChanged("Planid");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
        public int PhsNo
        {
            get
            {
                return this._PhsNo;
            }
            set
            {
                if ((this._PhsNo != value))
                {
                    this.SendPropertyChanging();
                    this._PhsNo = value;
                    this.SendPropertyChanged("PhsNo");
                }
            }
        }

        /// <summary>
        /// TNo is the only nullable number in the row. Null and 0 compare unequal, so changing TNo
        /// from null to 0 raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
        public System.Nullable<int> TNo
        {
            get
            {
                return this._TNo;
            }
            set
            {
                if ((this._TNo != value))
                {
                    this.SendPropertyChanging();
                    this._TNo = value;
                    this.SendPropertyChanged("TNo");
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
                // tell which of the six properties is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // The name given here is the literal string from each setter, so a listener
                // matching on "Planid" must use that exact casing.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
