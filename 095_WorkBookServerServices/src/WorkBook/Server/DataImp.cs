/*
 * Maps one row of the dbo.DataImp table for LINQ to SQL. The row holds the settings of a data
 * import: target table, file path and type, field delimiter, text qualifier, format codes, lines
 * to skip, and before/after procedure names with their code. Each property setter compares the new
 * value with the stored one and does nothing if they match. Otherwise it raises PropertyChanging,
 * writes the backing field, then raises PropertyChanged with the property name. LINQ to SQL change
 * tracking listens for PropertyChanging to keep the original values before they change, so the
 * event must fire before the write.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace WorkBook.Server
{
    namespace Services.Setup.DataImport
    {
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DataImp")]
        public class DataImp : INotifyPropertyChanging, INotifyPropertyChanged
        {
            /// <summary>
            /// One shared instance is passed with every PropertyChanging. It names no property, so
            /// listeners learn only that this object is about to change. Sharing it avoids an
            /// allocation per set.
            /// </summary>
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
            /// <summary>
            /// Primary key. It is not marked as database-generated, so the caller must assign ImpId
            /// before the row is inserted.
            /// </summary>
            private int _ImpId;
            private string _ImpName;
            private string _ImpTable;
            private bool _IsStandard;
            private string _FilePath;
            private int _FileType;
            private string _FieldDelimiter;
            private string _TextQualifier;
            /// <summary>
            /// DateFormat, NumericFormat and SkipLines are nullable because their columns allow
            /// NULL. Null means no value is stored, which differs from 0.
            /// </summary>
            private System.Nullable<int> _DateFormat;
            private System.Nullable<int> _NumericFormat;
            private System.Nullable<int> _SkipLines;
            private string _BeforeProcName;
            private string _BeforeProcCode;
            private string _AfterProcName;
            private string _AfterProcCode;


            /// <summary>
            /// LINQ to SQL needs a parameterless constructor to build entities from query rows.
            /// Fields start at their defaults: null strings, 0, false and null.
            /// </summary>
            public DataImp()
            {
            }


            /// <summary>
            /// Storage points LINQ to SQL at the backing field. When loading rows it writes _ImpId
            /// directly, bypassing this setter and its events, so loaded values do not count as
            /// edits.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            public int ImpId
            {
                get
                {
                    return this._ImpId;
                }
                set
                {
                    // Assigning the value already held raises no events and leaves the entity
                    // unmodified for SubmitChanges.
                    if ((this._ImpId != value))
                    {
                        this.SendPropertyChanging();
                        this._ImpId = value;
                        this.SendPropertyChanged("ImpId");
                    }
                }
            }

            /// <summary>
            /// The column is NOT NULL and CanBeNull is false, yet this setter accepts null. A null
            /// ImpName is refused by the database only when the row is written.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImpName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
            public string ImpName
            {
                get
                {
                    return this._ImpName;
                }
                set
                {
                    // String != compares by value and ordinally, so a change in case alone counts
                    // as a change and raises both events.
                    if ((this._ImpName != value))
                    {
                        this.SendPropertyChanging();
                        this._ImpName = value;
                        this.SendPropertyChanged("ImpName");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImpTable", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
            public string ImpTable
            {
                get
                {
                    return this._ImpTable;
                }
                set
                {
                    if ((this._ImpTable != value))
                    {
                        this.SendPropertyChanging();
                        this._ImpTable = value;
                        this.SendPropertyChanged("ImpTable");
                    }
                }
            }

            /// <summary>
            /// IsStandard is a non-nullable bit, so a new instance holds false until it is set.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsStandard", DbType = "Bit NOT NULL")]
            public bool IsStandard
            {
                get
                {
                    return this._IsStandard;
                }
                set
                {
                    if ((this._IsStandard != value))
                    {
                        this.SendPropertyChanging();
                        this._IsStandard = value;
                        this.SendPropertyChanged("IsStandard");
                    }
                }
            }

            /// <summary>
            /// FilePath may be NULL, but nothing here limits its length. Text longer than 255
            /// characters is refused only when the row is written.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FilePath", DbType = "NVarChar(255)")]
            public string FilePath
            {
                get
                {
                    return this._FilePath;
                }
                set
                {
                    if ((this._FilePath != value))
                    {
                        this.SendPropertyChanging();
                        this._FilePath = value;
                        this.SendPropertyChanged("FilePath");
                    }
                }
            }

            /// <summary>
            /// FileType is a non-nullable int, so a new instance holds 0 until it is set.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileType", DbType = "Int NOT NULL")]
            public int FileType
            {
                get
                {
                    return this._FileType;
                }
                set
                {
                    if ((this._FileType != value))
                    {
                        this.SendPropertyChanging();
                        this._FileType = value;
                        this.SendPropertyChanged("FileType");
                    }
                }
            }

            /// <summary>
            /// FieldDelimiter and TextQualifier are nullable nvarchar(50) columns. Their setters
            /// treat null and "" as different values.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FieldDelimiter", DbType = "NVarChar(50)")]
            public string FieldDelimiter
            {
                get
                {
                    return this._FieldDelimiter;
                }
                set
                {
                    if ((this._FieldDelimiter != value))
                    {
                        this.SendPropertyChanging();
                        this._FieldDelimiter = value;
                        this.SendPropertyChanged("FieldDelimiter");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TextQualifier", DbType = "NVarChar(50)")]
            public string TextQualifier
            {
                get
                {
                    return this._TextQualifier;
                }
                set
                {
                    if ((this._TextQualifier != value))
                    {
                        this.SendPropertyChanging();
                        this._TextQualifier = value;
                        this.SendPropertyChanged("TextQualifier");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateFormat", DbType = "Int")]
            public System.Nullable<int> DateFormat
            {
                get
                {
                    return this._DateFormat;
                }
                set
                {
                    // Nullable != is lifted. Null versus 5 is a change, but null versus null is
                    // not, so clearing an already-null value raises nothing.
                    if ((this._DateFormat != value))
                    {
                        this.SendPropertyChanging();
                        this._DateFormat = value;
                        this.SendPropertyChanged("DateFormat");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NumericFormat", DbType = "Int")]
            public System.Nullable<int> NumericFormat
            {
                get
                {
                    return this._NumericFormat;
                }
                set
                {
                    if ((this._NumericFormat != value))
                    {
                        this.SendPropertyChanging();
                        this._NumericFormat = value;
                        this.SendPropertyChanged("NumericFormat");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SkipLines", DbType = "Int")]
            public System.Nullable<int> SkipLines
            {
                get
                {
                    return this._SkipLines;
                }
                set
                {
                    if ((this._SkipLines != value))
                    {
                        this.SendPropertyChanging();
                        this._SkipLines = value;
                        this.SendPropertyChanged("SkipLines");
                    }
                }
            }

            /// <summary>
            /// BeforeProcName and AfterProcName are nullable nvarchar(150) columns, stored
            /// separately from their NText code fields.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforeProcName", DbType = "NVarChar(150)")]
            public string BeforeProcName
            {
                get
                {
                    return this._BeforeProcName;
                }
                set
                {
                    if ((this._BeforeProcName != value))
                    {
                        this.SendPropertyChanging();
                        this._BeforeProcName = value;
                        this.SendPropertyChanged("BeforeProcName");
                    }
                }
            }

            /// <summary>
            /// UpdateCheck.Never keeps this NText column out of the optimistic-concurrency WHERE
            /// clause on update. NText values cannot be compared there, so concurrent edits to this
            /// code are not detected.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforeProcCode", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
            public string BeforeProcCode
            {
                get
                {
                    return this._BeforeProcCode;
                }
                set
                {
                    if ((this._BeforeProcCode != value))
                    {
                        this.SendPropertyChanging();
                        this._BeforeProcCode = value;
                        this.SendPropertyChanged("BeforeProcCode");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfterProcName", DbType = "NVarChar(150)")]
            public string AfterProcName
            {
                get
                {
                    return this._AfterProcName;
                }
                set
                {
                    if ((this._AfterProcName != value))
                    {
                        this.SendPropertyChanging();
                        this._AfterProcName = value;
                        this.SendPropertyChanged("AfterProcName");
                    }
                }
            }

            /// <summary>
            /// Same NText handling as BeforeProcCode: it is left out of update conflict checks.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfterProcCode", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
            public string AfterProcCode
            {
                get
                {
                    return this._AfterProcCode;
                }
                set
                {
                    if ((this._AfterProcCode != value))
                    {
                        this.SendPropertyChanging();
                        this._AfterProcCode = value;
                        this.SendPropertyChanged("AfterProcCode");
                    }
                }
            }
            /// <summary>
            /// Raised before a field changes. LINQ to SQL subscribes to this event when the entity
            /// is tracked.
            /// </summary>
            public event PropertyChangingEventHandler PropertyChanging;

            /// <summary>
            /// Raised after a field changes, carrying the property name so bindings can refresh
            /// that one value.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises PropertyChanging with the shared args, or does nothing when there are no
            /// subscribers. It is virtual, so a subclass can hook in before each change.
            /// </summary>
            protected virtual void SendPropertyChanging()
            {
                if ((this.PropertyChanging != null))
                {
                    this.PropertyChanging(this, emptyChangingEventArgs);
                }
            }

            /// <summary>
            /// Creates fresh args naming the changed property on each call. With no subscribers it
            /// does nothing.
            /// </summary>
            protected virtual void SendPropertyChanged(String propertyName)
            {
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
