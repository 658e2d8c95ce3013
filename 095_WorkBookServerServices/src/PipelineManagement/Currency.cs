/*
 * Maps rows of dbo.Currency to LINQ to SQL objects, with each public property backed by a private
 * field named in its column attribute. Setters raise PropertyChanging, write the field and then
 * raise PropertyChanged, and they skip all three steps when the value is unchanged. The database
 * generates the key, and ToString joins the ISO code and the name for display.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.PipelineManagement
{
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Currency")]
        public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
        {

            /// <summary>
            /// Shared across all instances, so every changing notification carries an empty
            /// property name.
            /// </summary>
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            private int _CurrencyID;

            private string _CurrencyName;

            private string _IsoCode;

            private bool _IsBlocked;

            private bool _IsReportingCurrency;

            public override string ToString()
            {
                // Concatenation treats null as empty, so IsoCode "EUR" with no name gives "EUR -
                // ". Because IsoCode is an NChar(10) column, a value read back from the database
                // is padded with spaces to ten characters, giving for example "EUR       - Euro".
                return IsoCode + " - " + CurrencyName;
            }

            public Currency()
            {
            }

            /// <summary>
            /// The database assigns CurrencyID as an identity on insert, and AutoSync.OnInsert has
            /// LINQ to SQL read the new value back into this field after the insert. Until then a
            /// new Currency holds 0.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
            public int CurrencyID
            {
                get
                {
                    return this._CurrencyID;
                }
                set
                {
                    if ((this._CurrencyID != value))
                    {
                        this.SendPropertyChanging();
                        this._CurrencyID = value;
                        this.SendPropertyChanged("CurrencyID");
                    }
                }
            }

            /// <summary>
            /// The only nullable text column here; NVarChar(MAX) places no length limit on the
            /// name.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyName", DbType = "NVarChar(MAX)")]
            public string CurrencyName
            {
                get
                {
                    return this._CurrencyName;
                }
                set
                {
                    if ((this._CurrencyName != value))
                    {
                        this.SendPropertyChanging();
                        this._CurrencyName = value;
                        this.SendPropertyChanged("CurrencyName");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsoCode", DbType = "NChar(10) NOT NULL", CanBeNull = false)]
            public string IsoCode
            {
                get
                {
                    return this._IsoCode;
                }
                set
                {
                    // This compares the padded text, so "EUR" and a loaded "EUR       " count as
                    // different and raise both change events.
                    if ((this._IsoCode != value))
                    {
                        this.SendPropertyChanging();
                        this._IsoCode = value;
                        this.SendPropertyChanged("IsoCode");
                    }
                }
            }

            /// <summary>
            /// IsBlocked and IsReportingCurrency are NOT NULL bits mapped to bool, so a new object
            /// starts with both set to false until they are assigned.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
            public bool IsBlocked
            {
                get
                {
                    return this._IsBlocked;
                }
                set
                {
                    if ((this._IsBlocked != value))
                    {
                        this.SendPropertyChanging();
                        this._IsBlocked = value;
                        this.SendPropertyChanged("IsBlocked");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsReportingCurrency", DbType = "Bit NOT NULL")]
            public bool IsReportingCurrency
            {
                get
                {
                    return this._IsReportingCurrency;
                }
                set
                {
                    if ((this._IsReportingCurrency != value))
                    {
                        this.SendPropertyChanging();
                        this._IsReportingCurrency = value;
                        this.SendPropertyChanged("IsReportingCurrency");
                    }
                }
            }

                    public event PropertyChangingEventHandler PropertyChanging;
                    public event PropertyChangedEventHandler PropertyChanged;

                    /// <summary>
                    /// Does nothing when no handler is attached. Handlers receive the shared
                    /// empty-name arguments rather than the property name.
                    /// </summary>
                    protected virtual void SendPropertyChanging()
                    {
                        if ((this.PropertyChanging != null))
                        {
                            this.PropertyChanging(this, emptyChangingEventArgs);
                        }
                    }

                    /// <summary>
                    /// Creates new arguments on each call, carrying the name of the property that
                    /// has just changed.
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
