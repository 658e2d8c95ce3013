/*
 * Represents a row of dbo.FinSeq for LINQ to SQL, keyed by a database identity and carrying a
 * company number, a code of up to 20 characters and a display name. Setters skip unchanged values;
 * otherwise they notify PropertyChanging, store the value, then notify PropertyChanged by name,
 * which is the order a change tracker needs to capture originals.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Table(Name = "dbo.FinSeq")]
    public class FinanceSeq : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Static and reused for every set, so no new arguments are allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _FinSeqId;

        private int _CompId;

        private string _SeqCd;

        private string _SeqName;

        /// <summary>
        /// Returns SeqName, which is null on an object whose name has not been assigned yet.
        /// </summary>
        public override string ToString()
        {
            return SeqName;
        }


        public FinanceSeq()
        {
        }

        /// <summary>
        /// IsDbGenerated means an insert does not send this value; the identity produced by the
        /// database is read back into _FinSeqId after the insert.
        /// </summary>
        [Column(Storage = "_FinSeqId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FinSeqId
        {
            get
            {
                return this._FinSeqId;
            }
            set
            {
                if ((this._FinSeqId != value))
                {
                    this.SendPropertyChanging();
                    this._FinSeqId = value;
                    this.SendPropertyChanged("FinSeqId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_SeqCd", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
        public string SeqCd
        {
            get
            {
                return this._SeqCd;
            }
            set
            {
                // Null to null counts as equal here, so clearing an already null code fires
                // nothing.
                if ((this._SeqCd != value))
                {
                    this.SendPropertyChanging();
                    this._SeqCd = value;
                    this.SendPropertyChanged("SeqCd");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required in the mapping; a null name conflicts
        /// with the NOT NULL column when the row is written.
        /// </summary>
        [Column(Storage = "_SeqName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string SeqName
        {
            get
            {
                return this._SeqName;
            }
            set
            {
                if ((this._SeqName != value))
                {
                    this.SendPropertyChanging();
                    this._SeqName = value;
                    this.SendPropertyChanged("SeqName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the exact property name given, so callers must pass the string that matches the
        /// property or listeners will react to the wrong one.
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
