/*
 * Maps one dbo.MailTemplates row for LINQ to SQL and DataContract serialization. It holds a
 * database-generated TemplateId, optional CompanyId, UserId and ReferenceType values, a required
 * Title, subject and body text, and an AppendSignature flag. Every setter compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging, write the field, and
 * then raise PropertyChanged with the property's name. The type has no associations, so Initialize
 * has nothing to prepare and deserialization only calls it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Topbar
{
    [Table(Name="dbo.MailTemplates")]
    [DataContract()]
    public class MailTemplate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves all changing notifications, so
        /// listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TemplateId;

        private System.Nullable<int> _CompanyId;

        private System.Nullable<int> _UserId;

        private string _Title;

        private string _Subject;

        private string _Body;

        private System.Nullable<int> _ReferenceType;

        private bool _AppendSignature;

        public MailTemplate()
        {
            this.Initialize();
        }

        [DataMember(Order = 1)]
        [Column(Storage="_TemplateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TemplateId
        {
            get
            {
                return this._TemplateId;
            }
            set
            {
                // Setting the same value twice raises events only the first time. For example, 12
                // then 12 produces one pair of notifications.
                if ((this._TemplateId != value))
                {
                    this.SendPropertyChanging();
                    this._TemplateId = value;
                    this.SendPropertyChanged("TemplateId");
                }
            }
        }

        [DataMember(Order = 2)]
        [Column(Storage="_CompanyId", DbType="Int")]
        public System.Nullable<int> CompanyId
        {
            get
            {
                return this._CompanyId;
            }
            set
            {
                if ((this._CompanyId != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyId = value;
                    this.SendPropertyChanged("CompanyId");
                }
            }
        }

        [DataMember(Order = 3)]
        [Column(Storage="_UserId", DbType="Int")]
        public System.Nullable<int> UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }

        [DataMember(Order = 4)]
        [Column(Storage="_Title", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        [DataMember(Order = 5)]
        [Column(Storage="_Subject", DbType="NVarChar(255)")]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                if ((this._Subject != value))
                {
                    this.SendPropertyChanging();
                    this._Subject = value;
                    this.SendPropertyChanged("Subject");
                }
            }
        }

        [DataMember(Order = 6)]
        [Column(Storage="_Body", DbType="NVarChar(MAX)")]
        public string Body
        {
            get
            {
                return this._Body;
            }
            set
            {
                if ((this._Body != value))
                {
                    this.SendPropertyChanging();
                    this._Body = value;
                    this.SendPropertyChanged("Body");
                }
            }
        }

        [DataMember(Order = 7)]
        [Column(Storage="_ReferenceType", DbType="Int")]
        public System.Nullable<int> ReferenceType
        {
            get
            {
                return this._ReferenceType;
            }
            set
            {
                if ((this._ReferenceType != value))
                {
                    this.SendPropertyChanging();
                    this._ReferenceType = value;
                    this.SendPropertyChanged("ReferenceType");
                }
            }
        }

        [DataMember(Order = 8)]
        [Column(Storage="_AppendSignature", DbType="Bit NOT NULL")]
        public bool AppendSignature
        {
            get
            {
                return this._AppendSignature;
            }
            set
            {
                if ((this._AppendSignature != value))
                {
                    this.SendPropertyChanging();
                    this._AppendSignature = value;
                    this.SendPropertyChanged("AppendSignature");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // Nothing is sent when no handler is attached.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Unlike the changing event, each call builds new arguments that carry the property
            // name.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Has no fields to prepare, because this type has no EntityRef or EntitySet members; both
        /// the constructor and OnDeserializing call it.
        /// </summary>
        private void Initialize()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContract deserialization runs this method instead of the constructor.
            this.Initialize();
        }
    }
}
