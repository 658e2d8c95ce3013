/*
 * Maps the dbo.RepSetupGrpDtl table onto a LINQ to SQL entity whose rows each belong to one
 * RepSetupGrp through the GrpId key. Scalar setters follow the same pattern: compare, raise
 * PropertyChanging, store, raise PropertyChanged, all through the two protected Send methods. The
 * group link is held in an EntityRef. The RepSetupGrp setter keeps both sides in step by moving
 * this row between the groups' RepSetupGrpDtls collections and copying the group's key into
 * _GrpId. Once that link has been loaded or assigned, GrpId can no longer be set directly, so the
 * key must be changed through the RepSetupGrp property.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;

    [Table(Name="dbo.RepSetupGrpDtl")]
    [MetadataType(typeof(RepSetupGrpDtl.RepSetupGrpDtlMetadata))]
    public class RepSetupGrpDtl : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single empty-named argument object is shared by every PropertyChanging raise, so
        /// handlers learn that this row is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecId;
        
        private int _GrpId;
        
        private System.Nullable<int> _RefId1;
        
        private System.Nullable<int> _RefId2;
        
        private System.Nullable<int> _RefId3;
        
        private System.Nullable<int> _RefId4;
        
        private string _CalcSign;
        
        private System.Nullable<int> _DateOffset;
        
        private System.Nullable<int> _DateScale;
        
        /// <summary>
        /// Holds the owning group. Its HasLoadedOrAssignedValue flag decides whether GrpId may
        /// still be written directly.
        /// </summary>
        private EntityRef<RepSetupGrp> _RepSetupGrp;
        
        public RepSetupGrpDtl()
        {
            // Starts the reference neither loaded nor assigned, which is what lets GrpId be set on
            // a fresh row before any group is attached.
            this._RepSetupGrp = default(EntityRef<RepSetupGrp>);
        }
        
        /// <summary>
        /// Identity key assigned by the database and copied back into _RecId after insert through
        /// AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpId", DbType="Int NOT NULL")]
        public int GrpId
        {
            get
            {
                return this._GrpId;
            }
            set
            {
                if ((this._GrpId != value))
                {
                    // Once a group has been loaded or assigned, writing a different key here would
                    // leave _GrpId naming one group while the reference holds another, so the
                    // setter throws instead. Setting the same value still passes, because the
                    // outer comparison skips it before reaching this check.
                    if (this._RepSetupGrp.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._GrpId = value;
                    this.SendPropertyChanged("GrpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId1", DbType="Int")]
        public System.Nullable<int> RefId1
        {
            get
            {
                return this._RefId1;
            }
            set
            {
                if ((this._RefId1 != value))
                {
                    this.SendPropertyChanging();
                    this._RefId1 = value;
                    this.SendPropertyChanged("RefId1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId2", DbType="Int")]
        public System.Nullable<int> RefId2
        {
            get
            {
                return this._RefId2;
            }
            set
            {
                if ((this._RefId2 != value))
                {
                    this.SendPropertyChanging();
                    this._RefId2 = value;
                    this.SendPropertyChanged("RefId2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId3", DbType="Int")]
        public System.Nullable<int> RefId3
        {
            get
            {
                return this._RefId3;
            }
            set
            {
                if ((this._RefId3 != value))
                {
                    this.SendPropertyChanging();
                    this._RefId3 = value;
                    this.SendPropertyChanged("RefId3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId4", DbType="Int")]
        public System.Nullable<int> RefId4
        {
            get
            {
                return this._RefId4;
            }
            set
            {
                if ((this._RefId4 != value))
                {
                    this.SendPropertyChanging();
                    this._RefId4 = value;
                    this.SendPropertyChanged("RefId4");
                }
            }
        }
        
        /// <summary>
        /// nvarchar(1) holds at most one character; nothing in the setter enforces that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcSign", DbType="nvarchar(1)")]
        public string CalcSign
        {
            get
            {
                return this._CalcSign;
            }
            set
            {
                if ((this._CalcSign != value))
                {
                    this.SendPropertyChanging();
                    this._CalcSign = value;
                    this.SendPropertyChanged("CalcSign");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOffset", DbType="Int")]
        public System.Nullable<int> DateOffset
        {
            get
            {
                return this._DateOffset;
            }
            set
            {
                if ((this._DateOffset != value))
                {
                    this.SendPropertyChanging();
                    this._DateOffset = value;
                    this.SendPropertyChanged("DateOffset");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateScale", DbType="Int")]
        public System.Nullable<int> DateScale
        {
            get
            {
                return this._DateScale;
            }
            set
            {
                if ((this._DateScale != value))
                {
                    this.SendPropertyChanging();
                    this._DateScale = value;
                    this.SendPropertyChanged("DateScale");
                }
            }
        }
        
        /// <summary>
        /// The association joins this row's GrpId to RepSetupGrp.GrpId, and IsForeignKey marks this
        /// side as the one holding the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RepSetupGrp_RepSetupGrpDtl", Storage="_RepSetupGrp", ThisKey="GrpId", OtherKey="GrpId", IsForeignKey=true)]
        public RepSetupGrp RepSetupGrp
        {
            get
            {
                return this._RepSetupGrp.Entity;
            }
            set
            {
                RepSetupGrp previousValue = this._RepSetupGrp.Entity;
                // Proceeds when a different group is given, or when the reference has never been
                // loaded or assigned. This means even assigning null to a fresh row counts as an
                // assignment, and from then on direct GrpId writes throw.
                if (((previousValue != value) 
                            || (this._RepSetupGrp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove runs on the old group's
                        // collection, so anything reacting to that removal already sees this row
                        // as unlinked.
                        this._RepSetupGrp.Entity = null;
                        previousValue.RepSetupGrpDtls.Remove(this);
                    }
                    this._RepSetupGrp.Entity = value;
                    if ((value != null))
                    {
                        // Example: a row in group 7 assigned to group 9 is first removed from
                        // group 7's RepSetupGrpDtls, then added to group 9's, and _GrpId becomes
                        // 9.
                        value.RepSetupGrpDtls.Add(this);
                        // Writes the field rather than the GrpId property, so the foreign-key
                        // guard is bypassed and no separate GrpId change event is raised;
                        // listeners get only the RepSetupGrp notification.
                        this._GrpId = value.GrpId;
                    }
                    else
                    {
                        // With no group attached, the key falls back to 0.
                        this._GrpId = default(int);
                    }
                    this.SendPropertyChanged("RepSetupGrp");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Skips the raise when nothing is subscribed, since invoking a null event would throw.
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
                // Each raise gets its own argument object carrying the changed property's name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// This class mimics the generated class in order to provide metadata for RIA Services. 
        /// </summary>
        internal sealed class RepSetupGrpDtlMetadata
        {
            
            /// <summary>
            /// The private constructor keeps the class from being instantiated; it only supplies
            /// its member list to the MetadataType attribute on the entity.
            /// </summary>
            private RepSetupGrpDtlMetadata()
            {
            }

            public string CalcSign { get; set; }

            public Nullable<int> DateOffset { get; set; }

            public Nullable<int> DateScale { get; set; }

            public int GrpId { get; set; }

            public int RecId { get; set; }

            public Nullable<int> RefId1 { get; set; }

            public Nullable<int> RefId2 { get; set; }

            public Nullable<int> RefId3 { get; set; }

            public Nullable<int> RefId4 { get; set; }

            public RepSetupGrp RepSetupGrp { get; set; }
        }
    }
}
