/*
 * Maps rows of dbo.Ress to a LINQ to SQL entity that is also exposed through WCF RIA Services. It
 * holds a named resource with a type, an active flag, an optional parent, login fields, a portal,
 * an e-mail address, a last login date and an access role. Scalar setters raise PropertyChanging,
 * store the value and raise PropertyChanged, only on a real change. The two association setters
 * also keep the other side's Ress property pointing back at this instance. Every column is marked
 * UpdateCheck.Never, so updates are not guarded by optimistic concurrency checks on original
 * values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Portal
{
    [Table(Name = "dbo.Ress")]
    [MetadataType(typeof(RessMetaData))]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Attached via MetadataType. Its [Include] attributes tell RIA Services to serialize
        /// RessParent and Portal_ along with each Ress when a query loads them.
        /// </summary>
        internal sealed class RessMetaData
        {
            [Include]
            public RessParent RessParent { get; set; }

            [Include]
            public Portal Portal_ { get; set; }
        }

        /// <summary>
        /// Shared by all changing notifications to avoid an allocation per setter.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _RessID;
        private string _RessNavn;
        private short _RessTypeID;
        private bool _RessAktiv;
        private int? _ParentResId;
        private bool _UserAccess;
        private string _UserLogin;
        private string _UserPW;
        private int? _PortalId;
        private string _Email;
        private bool _UserPWIsHashed;
        private DateTime? _LastLoginDate;
        private int? _AccessRoleId;
        /// <summary>
        /// Lazy-loadable references backing Portal_ and RessParent. An EntityRef tracks whether a
        /// value has been loaded or assigned.
        /// </summary>
        private EntityRef<Portal> _Portal_;
        private EntityRef<RessParent> _RessParents;

        /// <summary>
        /// Both references start with nothing loaded or assigned, which the association setters
        /// test through HasLoadedOrAssignedValue.
        /// </summary>
        public Ress()
        {
            _Portal_ = default(EntityRef<Portal>);
            _RessParents = default(EntityRef<RessParent>);
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity on insert.
        /// LINQ to SQL then reads it back into RessID after SubmitChanges, so a new Ress holds its
        /// default 0 until then unless set.
        /// </summary>
        [Column(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get { return _RessID; }
            set
            {
                if (_RessID != value)
                {
                    SendPropertyChanging();
                    _RessID = value;
                    SendPropertyChanged("RessID");
                }
            }
        }

        [Column(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get { return _RessNavn; }
            set
            {
                if (_RessNavn != value)
                {
                    SendPropertyChanging();
                    _RessNavn = value;
                    SendPropertyChanged("RessNavn");
                }
            }
        }

        [Column(Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short RessTypeID
        {
            get { return _RessTypeID; }
            set
            {
                if (_RessTypeID != value)
                {
                    SendPropertyChanging();
                    _RessTypeID = value;
                    SendPropertyChanged("RessTypeID");
                }
            }
        }

        [Column(Storage = "_RessAktiv", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool RessAktiv
        {
            get { return _RessAktiv; }
            set
            {
                if (_RessAktiv != value)
                {
                    SendPropertyChanging();
                    _RessAktiv = value;
                    SendPropertyChanged("RessAktiv");
                }
            }
        }

        [Column(Storage = "_ParentResId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ParentResId
        {
            get { return _ParentResId; }
            set
            {
                if (_ParentResId != value)
                {
                    SendPropertyChanging();
                    _ParentResId = value;
                    SendPropertyChanged("ParentResId");
                }
            }
        }

        [Column(Storage = "_UserAccess", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool UserAccess
        {
            get { return _UserAccess; }
            set
            {
                if (_UserAccess != value)
                {
                    SendPropertyChanging();
                    _UserAccess = value;
                    SendPropertyChanged("UserAccess");
                }
            }
        }

        [Column(Storage = "_UserLogin", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string UserLogin
        {
            get { return _UserLogin; }
            set
            {
                if (_UserLogin != value)
                {
                    SendPropertyChanging();
                    _UserLogin = value;
                    SendPropertyChanged("UserLogin");
                }
            }
        }

        /// <summary>
        /// Stored in NVarChar(MAX). This class neither hashes nor checks the text; UserPWIsHashed
        /// is a separate column set independently.
        /// </summary>
        [Column(Storage = "_UserPW", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string UserPW
        {
            get { return _UserPW; }
            set
            {
                if (_UserPW != value)
                {
                    SendPropertyChanging();
                    _UserPW = value;
                    SendPropertyChanged("UserPW");
                }
            }
        }

        [Column(Storage = "_PortalId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PortalId
        {
            get { return _PortalId; }
            set
            {
                if (_PortalId != value)
                {
                    SendPropertyChanging();
                    _PortalId = value;
                    SendPropertyChanged("PortalId");
                }
            }
        }

        [Column(Storage = "_Email", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    SendPropertyChanging();
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
        }

        /// <summary>
        /// A NOT NULL bit, so it is false on a new instance. Nothing in this class reads it.
        /// </summary>
        [Column(Storage = "_UserPWIsHashed", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool UserPWIsHashed
        {
            get { return _UserPWIsHashed; }
            set
            {
                if (_UserPWIsHashed != value)
                {
                    SendPropertyChanging();
                    _UserPWIsHashed = value;
                    SendPropertyChanged("UserPWIsHashed");
                }
            }
        }

        /// <summary>
        /// Nullable, so the column can hold NULL, and the setter treats null and any date as
        /// different values.
        /// </summary>
        [Column(Storage = "_LastLoginDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? LastLoginDate
        {
            get { return _LastLoginDate; }
            set
            {
                if (_LastLoginDate != value)
                {
                    SendPropertyChanging();
                    _LastLoginDate = value;
                    SendPropertyChanged("LastLoginDate");
                }
            }
        }

        [Column(Storage = "_AccessRoleId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? AccessRoleId
        {
            get { return _AccessRoleId; }
            set
            {
                if (_AccessRoleId != value)
                {
                    SendPropertyChanging();
                    _AccessRoleId = value;
                    SendPropertyChanged("AccessRoleId");
                }
            }
        }

        /// <summary>
        /// Joins on PortalId on both sides. IsForeignKey = false means this side does not own the
        /// foreign key in the mapping, and IsUnique marks a one-to-one link.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Ress_Portal", Storage = "_Portal_", ThisKey = "PortalId", OtherKey = "PortalId", IsUnique = true, IsForeignKey = false)]
        public Portal Portal_
        {
            get { return _Portal_.Entity; }
            set
            {
                // Proceeds when the entity differs or when the reference has never been loaded or
                // assigned. Assigning null to an untouched reference therefore still runs and
                // marks it assigned, so a later read does not lazy-load by PortalId.
                Portal previous = _Portal_.Entity;
                if (previous != value || !_Portal_.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    // Detaches the old portal first and clears its back-reference, so the old
                    // portal stops pointing at this Ress.
                    if (previous != null)
                    {
                        _Portal_.Entity = null;
                        previous.Ress = null;
                    }
                    _Portal_.Entity = value;
                    if (value != null)
                    {
                        // Sets the other side's back-reference, keeping both ends of the
                        // one-to-one link consistent.
                        value.Ress = this;
                    }
                    SendPropertyChanged("Portal_");
                }
            }
        }

        /// <summary>
        /// Links this row's ParentResId to the RessID of a RessParent, as a one-to-one association
        /// whose foreign key is not owned on this side.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Ress_RessParent", Storage = "_RessParents", ThisKey = "ParentResId", OtherKey = "RessID", IsUnique = true, IsForeignKey = false)]
        public RessParent RessParent
        {
            get { return _RessParents.Entity; }
            set
            {
                // Follows the same sequence as Portal_: detach the previous parent and clear its
                // Ress, then attach the new one and point its Ress here. The changing event is
                // raised before and the changed event after.
                RessParent previous = _RessParents.Entity;
                if (previous != value || !_RessParents.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previous != null)
                    {
                        _RessParents.Entity = null;
                        previous.Ress = null;
                    }
                    _RessParents.Entity = value;
                    if (value != null)
                    {
                        value.Ress = this;
                    }
                    SendPropertyChanged("RessParent");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each write so a DataContext can snapshot the old value for change
        /// tracking. Listeners receive no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args naming the property, and does nothing when there are no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither loads nor saves it. As an auto-property
        /// it raises no change events.
        /// </summary>
        public string UserPWFake { get; set; }
    }
}
