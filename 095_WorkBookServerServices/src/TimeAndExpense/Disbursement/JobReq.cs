/*
 * Maps dbo.JobReq rows for LINQ to SQL: a database-generated ReqId, the JobId it belongs to, an
 * integer ReqStat and an optional ReqTitle. JobId is a plain column with no association property,
 * so matching a request to its job is left to queries. Each setter skips equal values and
 * otherwise brackets the store with PropertyChanging and PropertyChanged, the notifications a
 * DataContext uses to record edits before SubmitChanges.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReq")]
    public class JobReq : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ReqId;

        private int _JobId;

        private int _ReqStat;

        private string _ReqTitle;

        /// <summary>
        /// Combination of ReqId and ReqTitle
        /// </summary>
        public override string ToString()
        {
            // Because ReqTitle may be null, request 7 without a title prints "7 - ", and with
            // title "abc" it prints "7 - abc"; before insert ReqId is still 0, which gives "0 -
            // abc".
            return this.ReqId + " - " + this.ReqTitle;
        }

        public JobReq()
        {
        }

        /// <summary>
        /// The database fills this identity value on insert and AutoSync.OnInsert copies it back,
        /// so a new object carries 0 until SubmitChanges and holds the assigned id afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                if ((this._ReqId != value))
                {
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                }
            }
        }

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
        /// Stored as a plain int; this class checks neither its range nor its meaning.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStat", DbType="Int NOT NULL")]
        public int ReqStat
        {
            get
            {
                return this._ReqStat;
            }
            set
            {
                if ((this._ReqStat != value))
                {
                    this.SendPropertyChanging();
                    this._ReqStat = value;
                    this.SendPropertyChanged("ReqStat");
                }
            }
        }

        /// <summary>
        /// The only nullable column on this type; NVarChar(255) describes the column, and the
        /// setter does not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqTitle", DbType="NVarChar(255)")]
        public string ReqTitle
        {
            get
            {
                return this._ReqTitle;
            }
            set
            {
                if ((this._ReqTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ReqTitle = value;
                    this.SendPropertyChanged("ReqTitle");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-named argument, so a listener cannot tell which of the four
        /// properties triggered it.
        /// </summary>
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
    }
}
