/*
 * Maps rows of the dbo.Comp table to LINQ to SQL objects that can be change-tracked, holding an
 * id, a name, optional initials and an active flag. Each setter compares the new value with the
 * stored one. Only when they differ does it raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property name. CompID is also the foreign key of a one-to-one link to a
 * RessSelAfd's SelID. The RessSelAfd property and RessSelAfd.Comp keep both ends of that link and
 * the key in step.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;


    [Table(Name="dbo.Comp")]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging, so
        /// the event says that some member is about to change without naming which.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;

        private string _CompName;

        private string _CompInitial;

        private bool _IsActive;

        /// <summary>
        /// Starts as a default EntityRef with nothing loaded or assigned, so
        /// HasLoadedOrAssignedValue is false until the link is first set or loaded.
        /// </summary>
        private EntityRef<RessSelAfd> _RessSelAfd;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            // A null CompInitial concatenates as empty, so initials "AB" give "Name (AB)" and none
            // give "Name ()".
            return this.CompName + " (" + this.CompInitial + ")";
        }

        public Comp()
        {
            this._RessSelAfd = default(EntityRef<RessSelAfd>);
        }
        
        [Column(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    // Once the linked RessSelAfd is loaded or assigned, the key follows that
                    // entity's SelID, so a direct change throws; change the RessSelAfd property
                    // instead.
                    if (this._RessSelAfd.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Raised before the write so a listener still sees the old value.
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        [Column(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        [Column(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this.SendPropertyChanging();
                    this._CompInitial = value;
                    this.SendPropertyChanged("CompInitial");
                }
            }
        }
        
        [Column(Storage="_IsActive", DbType="Bit NOT NULL")]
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
        
        [Association(Name="RessSelAfd_Comp", Storage="_RessSelAfd", ThisKey="CompID", OtherKey="SelID", IsForeignKey=true)]
        public RessSelAfd RessSelAfd
        {
            get
            {
                return this._RessSelAfd.Entity;
            }
            set
            {
                RessSelAfd previousValue = this._RessSelAfd.Entity;
                // The second test lets the first assignment through even when it equals the
                // current null: setting null on a new Comp still runs and sets CompID to 0.
                if (((previousValue != value) 
                            || (this._RessSelAfd.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before telling the old partner, so when that
                        // partner's Comp setter calls back here it finds nothing to detach and the
                        // mutual calls stop.
                        this._RessSelAfd.Entity = null;
                        previousValue.Comp = null;
                    }
                    this._RessSelAfd.Entity = value;
                    if ((value != null))
                    {
                        // value.Comp calls back into this setter, which returns at once because
                        // the entity is already stored. The key is then written to the field
                        // directly, skipping CompID's check and events: a RessSelAfd with SelID 7
                        // sets CompID to 7.
                        value.Comp = this;
                        this._CompID = value.SelID;
                    }
                    else
                    {
                        // With no linked entity the key falls back to 0.
                        this._CompID = default(int);
                    }
                    this.SendPropertyChanged("RessSelAfd");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WorkBook.Server.Services.Setup.FolderReportDocument.Comp.emptyChangingEventArgs);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
