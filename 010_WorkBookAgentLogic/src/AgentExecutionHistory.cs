/*
 * Maps one row of dbo.AgentExecutionHistory to an object for LINQ to SQL: a run's start and end
 * times, three error text columns and the required key of the AgentSchedule row the run belongs
 * to. Every column setter does nothing when the value is unchanged. Otherwise it calls the
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged and calls the
 * Changed hook, in that order. The AgentSchedule reference and the AgentScheduleId key are kept in
 * step: assigning the reference rewrites the key and adds this row to the schedule's
 * AgentExecutionHistories, while setting the key directly is refused once the reference is loaded
 * or assigned.
 */
namespace WorkBook.Agent.Logic
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentExecutionHistory")]
    public partial class AgentExecutionHistory : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is reused for every PropertyChanging notification, so no allocation happens
        /// per change; it names no property, so handlers cannot tell which column is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private int _AgentScheduleId;
        
        private System.Nullable<System.DateTime> _ExecutionStart;
        
        private System.Nullable<System.DateTime> _ExecutionEnd;
        
        private string _ErrorException;
        
        private string _ErrorLog;

        private string _ErrorMessage;

        /// <summary>
        /// Holds the AgentSchedule object behind AgentScheduleId; the default value set in the
        /// constructor holds nothing and counts as neither loaded nor assigned, which is what lets
        /// AgentScheduleId be set freely on a new row.
        /// </summary>
        private EntityRef<AgentSchedule> _AgentSchedule;

        public AgentExecutionHistory()
        {
            this._AgentSchedule =  default(EntityRef<AgentSchedule>);
            OnCreated();
        }

        /// <summary>
        /// Identity primary key assigned by the database; AutoSync.OnInsert reads the generated
        /// value back into _Id after the insert, and because Storage names the field, that write
        /// skips this setter's events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.OnIdChanging(value);
                    // PropertyChanging is raised before the field is overwritten so a tracking
                    // data context still has the chance to record the old value of the row.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentScheduleId", DbType="Int NOT NULL")]
        public int AgentScheduleId
        {
            get
            {
                return this._AgentScheduleId;
            }
            set
            {
                if ((this._AgentScheduleId != value))
                {
                    // Once the AgentSchedule reference is loaded or assigned, a new raw key would
                    // point at a different row than the object, so the setter throws; relink by
                    // assigning AgentSchedule instead. Setting the same key value still passes,
                    // because the equality check above runs first.
                    if (this._AgentSchedule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnAgentScheduleIdChanging(value);
                    this.SendPropertyChanging();
                    this._AgentScheduleId = value;
                    this.SendPropertyChanged("AgentScheduleId");
                    this.OnAgentScheduleIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExecutionStart", DbType="DateTime2")]
        public System.Nullable<System.DateTime> ExecutionStart
        {
            get
            {
                return this._ExecutionStart;
            }
            set
            {
                // Nullable comparison: null against null counts as equal and is a no-op, while
                // null against any date counts as a change and raises both events.
                if ((this._ExecutionStart != value))
                {
                    this.OnExecutionStartChanging(value);
                    this.SendPropertyChanging();
                    this._ExecutionStart = value;
                    this.SendPropertyChanged("ExecutionStart");
                    this.OnExecutionStartChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExecutionEnd", DbType="DateTime2")]
        public System.Nullable<System.DateTime> ExecutionEnd
        {
            get
            {
                return this._ExecutionEnd;
            }
            set
            {
                if ((this._ExecutionEnd != value))
                {
                    this.OnExecutionEndChanging(value);
                    this.SendPropertyChanging();
                    this._ExecutionEnd = value;
                    this.SendPropertyChanged("ExecutionEnd");
                    this.OnExecutionEndChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorException", DbType="NVarChar(MAX)")]
        public string ErrorException
        {
            get
            {
                return this._ErrorException;
            }
            set
            {
                if ((this._ErrorException != value))
                {
                    this.OnErrorExceptionChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorException = value;
                    this.SendPropertyChanged("ErrorException");
                    this.OnErrorExceptionChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorLog", DbType="NVarChar(MAX)")]
        public string ErrorLog
        {
            get
            {
                return this._ErrorLog;
            }
            set
            {
                if ((this._ErrorLog != value))
                {
                    this.OnErrorLogChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorLog = value;
                    this.SendPropertyChanged("ErrorLog");
                    this.OnErrorLogChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="NVarChar(MAX)")]
        public string ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                if ((this._ErrorMessage != value))
                {
                    this.OnErrorMessageChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorMessage = value;
                    this.SendPropertyChanged("ErrorMessage");
                    this.OnErrorMessageChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSchedule_AgentExecutionHistory", Storage="_AgentSchedule", ThisKey="AgentScheduleId", OtherKey="AgentExecId", IsForeignKey=true)]
        public AgentSchedule AgentSchedule
        {
            get
            {
                return this._AgentSchedule.Entity;
            }
            set
            {
                AgentSchedule previousValue = this._AgentSchedule.Entity;
                // Proceeds for a different object, or for any assignment while the reference is
                // still unset; the second case lets assigning null on a fresh row mark the
                // reference as assigned and zero the key, even though the previous object was also
                // null.
                if (((previousValue != value) 
                            || (this._AgentSchedule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before leaving the old schedule's collection,
                        // so a call back into this setter during Remove finds no previous object,
                        // sees the reference already assigned and returns without doing anything.
                        this._AgentSchedule.Entity = null;
                        previousValue.AgentExecutionHistories.Remove(this);
                    }
                    this._AgentSchedule.Entity = value;
                    if ((value != null))
                    {
                        value.AgentExecutionHistories.Add(this);
                        // The key is written to the field, not through AgentScheduleId, so the
                        // foreign key check and the key's own events are bypassed; a schedule
                        // whose AgentExecId is 7 gives this row an AgentScheduleId of 7.
                        this._AgentScheduleId = value.AgentExecId;
                    }
                    else
                    {
                        // Unlinking sets the key to 0, because the column is a NOT NULL int and
                        // has no null to fall back to.
                        this._AgentScheduleId = default(int);
                    }
                    this.SendPropertyChanged("AgentSchedule");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region Partial Methods

        /// <summary>
        /// Each pair of hooks runs only on a real change: the Changing hook gets the new value
        /// while the field still holds the old one, so it can check or reject the value by throwing
        /// before anything is stored.
        /// </summary>
        partial void OnCreated();

        partial void OnIdChanging(int value);

        partial void OnIdChanged();

        partial void OnAgentScheduleIdChanging(int value);

        partial void OnAgentScheduleIdChanged();

        partial void OnExecutionStartChanging(System.Nullable<System.DateTime> value);

        partial void OnExecutionStartChanged();

        partial void OnExecutionEndChanging(System.Nullable<System.DateTime> value);

        partial void OnExecutionEndChanged();

        partial void OnErrorExceptionChanging(string value);

        partial void OnErrorExceptionChanged();

        partial void OnErrorLogChanging(string value);

        partial void OnErrorLogChanged();

        partial void OnErrorMessageChanging(string value);

        partial void OnErrorMessageChanged();

        #endregion
    }
}
#pragma warning restore 1591
