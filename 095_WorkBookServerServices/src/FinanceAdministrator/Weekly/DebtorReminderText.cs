/*
 * Maps each row of dbo.DebtorReminderText to a LINQ to SQL entity holding a subject, a body and a
 * report description text for a CompId and a ReminderNumber. Its properties follow the same
 * compare, notify, store, notify pattern as the other entities in this namespace, so a DataContext
 * can track edits, and assigning an unchanged value raises no event.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.DebtorReminderText")]
    public class DebtorReminderText : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private int _DebtorReminderTextId;
        
        private int _CompId;
        
        private int _ReminderNumber;
        
        private string _ReminderSubject;
        
        private string _ReminderBody;
        
        private string _ReportReminderDescriptionText;

        /// <summary>
        /// One shared argument with an empty name serves every PropertyChanging event, so listeners
        /// cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public DebtorReminderText()
        {
        }

        /// <summary>
        /// Database-generated identity key; AutoSync.OnInsert copies the assigned value into the
        /// field after insert, so it reads 0 on a new object until then.
        /// </summary>
        [Column(Storage="_DebtorReminderTextId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int DebtorReminderTextId
        {
            get
            {
                return this._DebtorReminderTextId;
            }
            set
            {
                if ((this._DebtorReminderTextId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorReminderTextId = value;
                    this.SendPropertyChanged("DebtorReminderTextId");
                }
            }
        }
        
        /// <summary>
        /// CompId and ReminderNumber are plain ints on NOT NULL columns, defaulting to 0; the class
        /// itself does not enforce that a CompId and ReminderNumber pair is unique.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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
        
        [Column(Storage="_ReminderNumber", DbType="Int NOT NULL")]
        public int ReminderNumber
        {
            get
            {
                return this._ReminderNumber;
            }
            set
            {
                if ((this._ReminderNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ReminderNumber = value;
                    this.SendPropertyChanged("ReminderNumber");
                }
            }
        }
        
        /// <summary>
        /// This subject column allows 250 characters, five fewer than the 255 of SubjectText in
        /// DebtorReminderOperation, and the setter does not check length.
        /// </summary>
        [Column(Storage="_ReminderSubject", DbType="NVarChar(250)")]
        public string ReminderSubject
        {
            get
            {
                return this._ReminderSubject;
            }
            set
            {
                if ((this._ReminderSubject != value))
                {
                    this.SendPropertyChanging();
                    this._ReminderSubject = value;
                    this.SendPropertyChanged("ReminderSubject");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) puts no length limit on the body.
        /// </summary>
        [Column(Storage="_ReminderBody", DbType="NVarChar(MAX)")]
        public string ReminderBody
        {
            get
            {
                return this._ReminderBody;
            }
            set
            {
                if ((this._ReminderBody != value))
                {
                    this.SendPropertyChanging();
                    this._ReminderBody = value;
                    this.SendPropertyChanged("ReminderBody");
                }
            }
        }
        
        /// <summary>
        /// Capped at 500 characters by its DbType; nullable like the subject and body.
        /// </summary>
        [Column(Storage="_ReportReminderDescriptionText", DbType="NVarChar(500)")]
        public string ReportReminderDescriptionText
        {
            get
            {
                return this._ReportReminderDescriptionText;
            }
            set
            {
                if ((this._ReportReminderDescriptionText != value))
                {
                    this.SendPropertyChanging();
                    this._ReportReminderDescriptionText = value;
                    this.SendPropertyChanged("ReportReminderDescriptionText");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised only when a handler is attached, always before the field is overwritten.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Passes the changed property's name as a literal, which must match the property for
        /// name-based listeners.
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
