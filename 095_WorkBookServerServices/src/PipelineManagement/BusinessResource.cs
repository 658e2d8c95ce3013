/*
 * Maps rows of dbo.Ress for LINQ to SQL: an identity key RessID, a required RessNavn and a
 * small-integer RessTypeID. Each setter, on a real change, runs in order: the partial Changing
 * hook, PropertyChanging, the assignment, PropertyChanged with the property name, then the partial
 * Changed hook. All three columns use UpdateCheck.Never, so an update does not compare them with
 * the values first read. ToString returns RessNavn, so the object shows its name wherever it is
 * turned into text.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// There are no comments for Ress in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public partial class BusinessResource : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared empty-name args object serves every changing event, since listeners learn
        /// only that the object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private short _RessTypeID;

        /// <summary>
        /// A newly built object has no name yet, so this returns null until RessNavn is set. The
        /// column's NOT NULL rule is enforced only by the database.
        /// </summary>
        public override string ToString()
        {
            return this.RessNavn;
        }

        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks have no body here, so the calls do nothing unless another part of this
        /// partial class implements them.
        /// </summary>
        partial void OnCreated();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        #endregion

        public BusinessResource()
        {
            // Runs for every instance before any property is set, so an OnCreated body sees only
            // default values.
            OnCreated();
        }

        /// <summary>
        /// The database assigns this id, and AutoSync.OnInsert copies it back after an insert.
        /// UpdateCheck.Never keeps the id out of the conflict check on updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.OnRessIDChanging(value);
                    // The event is raised after the Changing hook and before the field changes, so
                    // a change tracker can still read the old id.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }

        /// <summary>
        /// Because of UpdateCheck.Never, a change here overwrites whatever the row holds at save
        /// time, even if the row was changed by someone else after this object read it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }

        /// <summary>
        /// SmallInt maps to short, so only values from -32768 to 32767 can be assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short RessTypeID
        {
            get
            {
                return this._RessTypeID;
            }
            set
            {
                if ((this._RessTypeID != value))
                {
                    this.OnRessTypeIDChanging(value);
                    this.SendPropertyChanging();
                    this._RessTypeID = value;
                    this.SendPropertyChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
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

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is made on each call because it carries the changed property's
                // name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
