/*
 * Maps three columns of dbo.Emp, the key, the name and the active flag, to a LINQ to SQL entity.
 * Unlike EmpList, its EmpId is not marked as database generated, so a new object needs its key
 * assigned before insert. Each setter raises PropertyChanging, writes its field and raises
 * PropertyChanged, and it skips both events when the value does not change.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.PipelineManagement
{
        [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
        public class EmployeeLookup : INotifyPropertyChanging, INotifyPropertyChanged
        {
        
                    /// <summary>
                    /// One instance is shared by all objects and passed on every changing
                    /// notification, with an empty property name.
                    /// </summary>
                    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
                    private int _EmpId;
        
                    private string _EmpName;
        
                    private bool _IsActive;

                        public override string ToString()
                        {
                            // Calls ToString on EmpName, so it expects the name to be set. When
                            // EmpName is null, the call throws NullReferenceException rather than
                            // returning null or an empty string.
                            return EmpName.ToString();
                        }

                    public EmployeeLookup()
                    {
                    }

                    /// <summary>
                    /// The caller supplies this primary key; the database does not generate it.
                    /// </summary>
                    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey = true)]
                    public int EmpId
                    {
                        get
                        {
                            return this._EmpId;
                        }
                        set
                        {
                            // Equal values raise no events, so assigning the current key again is
                            // not recorded as a change.
                            if ((this._EmpId != value))
                            {
                                this.SendPropertyChanging();
                                this._EmpId = value;
                                this.SendPropertyChanged("EmpId");
                            }
                        }
                    }

                            /// <summary>
                            /// CanBeNull=false mirrors the NOT NULL column, but the setter still
                            /// accepts null.
                            /// </summary>
                            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
                            public string EmpName
                            {
                                get
                                {
                                    return this._EmpName;
                                }
                                set
                                {
                                    if ((this._EmpName != value))
                                    {
                                        this.SendPropertyChanging();
                                        this._EmpName = value;
                                        this.SendPropertyChanged("EmpName");
                                    }
                                }
                            }

                            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
                            public bool IsActive
                            {
                                get
                                {
                                    return this._IsActive;
                                }
                                set
                                {
                                    if ((this._IsActive != value))
                                    {
                                        this.SendPropertyChanging();
                                        this._IsActive = value;
                                        this.SendPropertyChanged("IsActive");
                                    }
                                }
                            }

                    public event PropertyChangingEventHandler PropertyChanging;
        
                    public event PropertyChangedEventHandler PropertyChanged;
        
                    /// <summary>
                    /// Skipped when no handler is attached. It is raised before the field write, so
                    /// listeners see the old state.
                    /// </summary>
                    protected virtual void SendPropertyChanging()
                    {
                        if ((this.PropertyChanging != null))
                        {
                            this.PropertyChanging(this, emptyChangingEventArgs);
                        }
                    }
        
                    /// <summary>
                    /// Raised after the write with the changed property's name.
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
