/*
 * Maps rows of the dbo.RessSelAfd table to change-tracked LINQ to SQL objects with a generated
 * AfdID, a SelID, a name and an optional link to one Comp. The link is the non-key side of the
 * one-to-one RessSelAfd_Comp association: the Comp whose CompID equals this SelID. Its setter and
 * Comp.RessSelAfd call each other so both ends point at each other. SelID itself is never changed
 * by the link.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;


    [Table(Name="dbo.RessSelAfd")]
    public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all PropertyChanging events of this class, which therefore never name the
        /// member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AfdID;

        private int _SelID;

        private string _AfdNavn;

        private EntityRef<Comp> _Comp;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            // Without an associated Comp, the initials part is left empty.
            Comp comp = this.Comp;
            return this.AfdNavn + " (" + (comp != null ? comp.CompInitial : null) + ")";
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RessSelAfd()
        {
            // A default EntityRef has nothing loaded or assigned yet, which lets the first Comp
            // assignment pass the setter's check even when it is null.
            this._Comp = default(EntityRef<Comp>);
        }
        
        /// <summary>
        /// Filled by the database on insert and copied back into the object by AutoSync.OnInsert.
        /// </summary>
        [Column(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AfdID
        {
            get
            {
                return this._AfdID;
            }
            set
            {
                if ((this._AfdID != value))
                {
                    this.SendPropertyChanging();
                    this._AfdID = value;
                    this.SendPropertyChanged("AfdID");
                }
            }
        }
        
        /// <summary>
        /// A linked Comp copies this value into its CompID when the link is set from either side.
        /// </summary>
        [Column(Storage="_SelID", DbType="Int NOT NULL")]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }
        
        [Column(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string AfdNavn
        {
            get
            {
                return this._AfdNavn;
            }
            set
            {
                if ((this._AfdNavn != value))
                {
                    this.SendPropertyChanging();
                    this._AfdNavn = value;
                    this.SendPropertyChanged("AfdNavn");
                }
            }
        }
        
        /// <summary>
        /// IsUnique allows at most one Comp per row; IsForeignKey=false means the key column lives
        /// on Comp, not here.
        /// </summary>
        [Association(Name="RessSelAfd_Comp", Storage="_Comp", ThisKey="SelID", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
        public Comp Comp
        {
            get
            {
                return this._Comp.Entity;
            }
            set
            {
                Comp previousValue = this._Comp.Entity;
                if (((previousValue != value) 
                            || (this._Comp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared first so that the old Comp, calling back through this setter
                        // while it detaches, finds nothing left to remove.
                        this._Comp.Entity = null;
                        previousValue.RessSelAfd = null;
                    }
                    this._Comp.Entity = value;
                    if ((value != null))
                    {
                        // The Comp side then stores this entity, calls back here and stops because
                        // the entity already matches, and sets its CompID to this SelID.
                        value.RessSelAfd = this;
                    }
                    this.SendPropertyChanged("Comp");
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
                this.PropertyChanging(this, WorkBook.Server.Services.Setup.FolderReportDocument.RessSelAfd.emptyChangingEventArgs);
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
