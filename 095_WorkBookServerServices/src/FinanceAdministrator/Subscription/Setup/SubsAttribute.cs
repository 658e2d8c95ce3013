/*
 * Maps rows of the dbo.SubsAttribute table to objects for LINQ to SQL, linking each row to a
 * single Attribute entity through AttributeId. Every column setter compares the new value with the
 * stored one and, only when they differ, raises PropertyChanging before the write and
 * PropertyChanged after it, so the data context can snapshot original values and bindings can
 * refresh. The Attributes setter also updates the back reference on the related Attribute, so both
 * sides stay paired. The nested metadata class marks that association for inclusion when the
 * entity is sent to clients.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The Table attribute binds the class to the table, and MetadataType points validation and
    /// serialization at the nested SubsAttributeMetadata instead of this class.
    /// </summary>
    [Table(Name = "dbo.SubsAttribute")]
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(SubsAttributeMetadata))]
    public class SubsAttribute : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging call,
        /// because change tracking only needs to know that some value is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecordId;

        private int _SubsId;

        private int _AttributeId;

        /// <summary>
        /// Holds the related Attribute, which is loaded lazily or by load options on first access
        /// and starts unloaded from the constructor.
        /// </summary>
        private EntityRef<Attribute> _Attributes;
		
		public SubsAttribute() {
			this._Attributes = default(EntityRef<Attribute>);
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads the generated value
		/// back into the object after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId {
			get {
				return this._RecordId;
			}
			set {
				if ((this._RecordId != value)) {
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsId", DbType = "Int NOT NULL")]
        public int SubsId
        {
            get
            {
                return this._SubsId;
            }
            set
            {
                if ((this._SubsId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsId = value;
                    this.SendPropertyChanged("SubsId");
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttributeId", DbType="Int NOT NULL")]
		public int AttributeId {
			get {
				return this._AttributeId;
			}
			set {
				if ((this._AttributeId != value)) {
					this.SendPropertyChanging();
					this._AttributeId = value;
					this.SendPropertyChanged("AttributeId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsAttribute_Attribute", Storage = "_Attributes", ThisKey = "AttributeId", OtherKey = "AttributeId", IsUnique = true, IsForeignKey = false)]
        public Attribute Attributes
        {
            get
            {
                return this._Attributes.Entity;
            }
            set
            {
                Attribute previousValue = this._Attributes.Entity;
                // The second test lets the first assignment through even when it equals the
                // unloaded value (for example null), so the reference is marked as assigned and
                // the events still fire.
                if (((previousValue != value)
                            || (this._Attributes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old Attribute is detached on this side before its back reference is
                    // cleared, and the new one then gets this entity as its SubsAttribute;
                    // AttributeId itself is not changed here.
                    if ((previousValue != null))
                    {
                        this._Attributes.Entity = null;
                        previousValue.SubsAttribute = null;
                    }
                    this._Attributes.Entity = value;
                    if ((value != null))
                    {
                        value.SubsAttribute = this;
                    }
                    this.SendPropertyChanged("Attributes");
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        internal sealed class SubsAttributeMetadata
        {
            private SubsAttributeMetadata()
            {
            }

            public int AttributeId { get; set; }

            public int RecordId { get; set; }

            public int SubsId { get; set; }

            /// <summary>
            /// Include asks the RIA Services domain service to serialize the associated Attribute
            /// along with this entity rather than leaving it out.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public EntityRef<Attribute> Attributes { get; set; }
        }
    }
}
