/*
 * Maps one row of the dbo.ImportDataRoutines table to an object through LINQ to SQL attributes: a
 * database-generated integer key, three script text columns and eight nullable Bit flags. Every
 * setter follows the same pattern: it compares the new value with the stored field and, only when
 * they differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. A change tracker or bound view can therefore snapshot the entity before an edit
 * and learn which column changed after it.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.DataImport
{
    [Table(Name = "dbo.ImportDataRoutines")]
    public class ImportDataRoutine : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so listeners learn only that some property is about to change; the specific name
        /// arrives later through PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _RecId;
        private string _ScriptName;
        private string _ScriptDescription;
        private string _ScriptProcedureName;
        private bool? _IsBeforeImport;
        private bool? _IsBeforeEachLine;
        private bool? _IsBeforeField;
        private bool? _IsConvertField;
        private bool? _IsAfterField;
        private bool? _IsBeforeDefault;
        private bool? _IsBeforeJournal;
        private bool? _IsAfterImport;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public ImportDataRoutine()
        {
        }

        public override string ToString()
        {
            // Returns an empty string rather than null when no name is set, so display code that
            // calls ToString never gets null.
            return ScriptName ?? string.Empty;
        }

        /// <summary>
        /// The database assigns this value on insert (IsDbGenerated), and AutoSync.OnInsert copies
        /// the new key back into _RecId afterwards. Because Storage names the field, loaded rows
        /// are written straight into _RecId without going through the setter, so loading raises no
        /// events.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get { return _RecId; }
            set
            {
                // Assigning the value already held raises no events, which keeps an unchanged
                // entity from being marked as modified.
                if (_RecId != value)
                {
                    // The changing notice must come before the field is overwritten so that a
                    // listener can still read the old value.
                    SendPropertyChanging();
                    _RecId = value;
                    SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// String != compares contents, so assigning an equal but separate string instance counts
        /// as no change. The 80-character limit is a column type only; the setter does not enforce
        /// it and longer text is left to the database to reject.
        /// </summary>
        [Column(Storage = "_ScriptName", DbType = "NVarChar(80)")]
        public string ScriptName
        {
            get { return _ScriptName; }
            set
            {
                if (_ScriptName != value)
                {
                    SendPropertyChanging();
                    _ScriptName = value;
                    SendPropertyChanged("ScriptName");
                }
            }
        }

        [Column(Storage = "_ScriptDescription", DbType = "NVarChar(MAX)")]
        public string ScriptDescription
        {
            get { return _ScriptDescription; }
            set
            {
                if (_ScriptDescription != value)
                {
                    SendPropertyChanging();
                    _ScriptDescription = value;
                    SendPropertyChanged("ScriptDescription");
                }
            }
        }

        [Column(Storage = "_ScriptProcedureName", DbType = "NVarChar(250)")]
        public string ScriptProcedureName
        {
            get { return _ScriptProcedureName; }
            set
            {
                if (_ScriptProcedureName != value)
                {
                    SendPropertyChanging();
                    _ScriptProcedureName = value;
                    SendPropertyChanged("ScriptProcedureName");
                }
            }
        }

        /// <summary>
        /// A nullable Bit column, where null (no database value) is distinct from false. With
        /// lifted comparison, null != false is true, so changing from null to false raises both
        /// events, while null to null raises none.
        /// </summary>
        [Column(Storage = "_IsBeforeImport", DbType = "Bit")]
        public bool? IsBeforeImport
        {
            get { return _IsBeforeImport; }
            set
            {
                if (_IsBeforeImport != value)
                {
                    SendPropertyChanging();
                    _IsBeforeImport = value;
                    SendPropertyChanged("IsBeforeImport");
                }
            }
        }

        [Column(Storage = "_IsBeforeEachLine", DbType = "Bit")]
        public bool? IsBeforeEachLine
        {
            get { return _IsBeforeEachLine; }
            set
            {
                if (_IsBeforeEachLine != value)
                {
                    SendPropertyChanging();
                    _IsBeforeEachLine = value;
                    SendPropertyChanged("IsBeforeEachLine");
                }
            }
        }

        [Column(Storage = "_IsBeforeField", DbType = "Bit")]
        public bool? IsBeforeField
        {
            get { return _IsBeforeField; }
            set
            {
                if (_IsBeforeField != value)
                {
                    SendPropertyChanging();
                    _IsBeforeField = value;
                    SendPropertyChanged("IsBeforeField");
                }
            }
        }

        [Column(Storage = "_IsConvertField", DbType = "Bit")]
        public bool? IsConvertField
        {
            get { return _IsConvertField; }
            set
            {
                if (_IsConvertField != value)
                {
                    SendPropertyChanging();
                    _IsConvertField = value;
                    SendPropertyChanged("IsConvertField");
                }
            }
        }

        [Column(Storage = "_IsAfterField", DbType = "Bit")]
        public bool? IsAfterField
        {
            get { return _IsAfterField; }
            set
            {
                if (_IsAfterField != value)
                {
                    SendPropertyChanging();
                    _IsAfterField = value;
                    SendPropertyChanged("IsAfterField");
                }
            }
        }

        [Column(Storage = "_IsBeforeDefault", DbType = "Bit")]
        public bool? IsBeforeDefault
        {
            get { return _IsBeforeDefault; }
            set
            {
                if (_IsBeforeDefault != value)
                {
                    SendPropertyChanging();
                    _IsBeforeDefault = value;
                    SendPropertyChanged("IsBeforeDefault");
                }
            }
        }

        [Column(Storage = "_IsBeforeJournal", DbType = "Bit")]
        public bool? IsBeforeJournal
        {
            get { return _IsBeforeJournal; }
            set
            {
                if (_IsBeforeJournal != value)
                {
                    SendPropertyChanging();
                    _IsBeforeJournal = value;
                    SendPropertyChanged("IsBeforeJournal");
                }
            }
        }

        [Column(Storage = "_IsAfterImport", DbType = "Bit")]
        public bool? IsAfterImport
        {
            get { return _IsAfterImport; }
            set
            {
                if (_IsAfterImport != value)
                {
                    SendPropertyChanging();
                    _IsAfterImport = value;
                    SendPropertyChanged("IsAfterImport");
                }
            }
        }

        /// <summary>
        /// Raises the changing notice only when at least one handler is attached. It is virtual so
        /// a subclass can add work before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notice, a new args object is built on each call so that it carries
        /// the name of the property that just changed, for example "ScriptName".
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
