/*
 * Maps one row of the dbo.JobMatReg table to an object that LINQ to SQL can load, insert and track
 * for changes. Each Column attribute names the private field that the data context reads and
 * writes directly. Code that assigns a property goes through its setter instead, and the setter
 * does nothing when the new value equals the old one. On a real change the setter raises
 * PropertyChanging before writing the field and PropertyChanged after it. The nullable properties
 * compare values in a way that treats null and zero as different.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.JobMatReg")]
    public class JobMatReg : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared instance is reused for every PropertyChanging notification, so no
        /// arguments object is allocated per change. It carries no property name, so
        /// PropertyChanging handlers cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _MatRegID;
        private int _JobID;
        private int? _MatID;
        private string _MatDescription;
        private DateTime _MatDate;
        private int _RessID;
        private decimal? _Qty;
        private DateTime _RegDate;
        private bool _RessApproved;
        private bool _MatRegClosed;
        private int? _UpdateId;
        private DateTime? _UpdateDate;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The database generates this identity key, so LINQ to SQL leaves it out of the INSERT.
        /// AutoSync.OnInsert then copies the generated value back into _MatRegID after the insert
        /// is submitted.
        /// </summary>
        [Column(Storage="_MatRegID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int MatRegID
        {
            get
            {
                return this._MatRegID;
            }
            set
            {
                // Assigning the value the property already holds raises no events, so the entity
                // is not marked as modified.
                if (this._MatRegID != value)
                {
                    // PropertyChanging must fire before the field is written so the change tracker
                    // can record the original value first. Swapping these steps would report the
                    // new value as the original.
                    this.SendPropertyChanging();
                    this._MatRegID = value;
                    this.SendPropertyChanged("MatRegID");
                }
            }
        }

        [Column(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if (this._JobID != value)
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        [Column(Storage="_MatID", DbType="Int")]
        public int? MatID
        {
            get
            {
                return this._MatID;
            }
            set
            {
                int? nullable = this._MatID;
                int? nullable2 = value;
                // The first test alone would miss a change from null to 0, because
                // GetValueOrDefault gives 0 for both. For example, old null and new 0 give equal
                // defaults but different HasValue, so events fire. Old 5 and new 5 fail both
                // tests, so nothing happens.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.SendPropertyChanging();
                    this._MatID = value;
                    this.SendPropertyChanged("MatID");
                }
            }
        }

        /// <summary>
        /// The != operator compares string contents, so a null value and an empty string count as
        /// different. The 400-character limit is not checked here.
        /// </summary>
        [Column(Storage="_MatDescription", DbType="VarChar(400)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if (this._MatDescription != value)
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }

        /// <summary>
        /// The type is a non-nullable DateTime, so a new object that never sets MatDate holds
        /// DateTime.MinValue.
        /// </summary>
        [Column(Storage="_MatDate", DbType="DateTime NOT NULL")]
        public DateTime MatDate
        {
            get
            {
                return this._MatDate;
            }
            set
            {
                if (this._MatDate != value)
                {
                    this.SendPropertyChanging();
                    this._MatDate = value;
                    this.SendPropertyChanged("MatDate");
                }
            }
        }

        [Column(Storage="_RessID", DbType="Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if (this._RessID != value)
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// This nullable decimal is stored in a Money column and follows the same null-versus-zero
        /// rule as MatID. Changing the quantity from 0 to null raises both events.
        /// </summary>
        [Column(Storage="_Qty", DbType="Money")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                decimal? nullable = this._Qty;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        [Column(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public DateTime RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if (this._RegDate != value)
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// RessApproved and the MatRegClosed flag below are non-nullable bool columns, so both are
        /// false on a new object until set.
        /// </summary>
        [Column(Storage="_RessApproved", DbType="Bit NOT NULL")]
        public bool RessApproved
        {
            get
            {
                return this._RessApproved;
            }
            set
            {
                if (this._RessApproved != value)
                {
                    this.SendPropertyChanging();
                    this._RessApproved = value;
                    this.SendPropertyChanged("RessApproved");
                }
            }
        }

        [Column(Storage="_MatRegClosed", DbType="Bit NOT NULL")]
        public bool MatRegClosed
        {
            get
            {
                return this._MatRegClosed;
            }
            set
            {
                if (this._MatRegClosed != value)
                {
                    this.SendPropertyChanging();
                    this._MatRegClosed = value;
                    this.SendPropertyChanged("MatRegClosed");
                }
            }
        }

        [Column(Storage="_UpdateId", DbType="Int")]
        public int? UpdateId
        {
            get
            {
                return this._UpdateId;
            }
            set
            {
                int? nullable = this._UpdateId;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }

        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public DateTime? UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                DateTime? nullable = this._UpdateDate;
                DateTime? nullable2 = value;
                // This test is equivalent to the other nullable setters, but written in a
                // different order. If exactly one side is null, the value counts as changed. If
                // both have values, they are compared. If both are null, nothing happens.
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// A new arguments object carrying the property name is built on each call. The null check
        /// skips raising the event when nothing is subscribed. Because the method is virtual, a
        /// derived class can change how notifications are sent.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This method passes the shared empty-name instance instead of the property name that each
        /// setter knows.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
