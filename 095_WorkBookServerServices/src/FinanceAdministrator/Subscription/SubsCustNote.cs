/*
 * Maps a row of the dbo.SubsCustNote table to an object that LINQ to SQL can track and that a WCF
 * RIA domain service can expose. Each column property keeps its value in a private field. When a
 * new value differs from the stored one, the setter calls a partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name, and then
 * calls a partial Changed hook. The Resses association matches UpdateResId to a Ress's RessID and
 * keeps the Ress side's SubsCustNote reference pointing back at this note. The nested metadata
 * class marks Resses with [Include] so the related Ress is sent along with the entity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;

    [Table(Name="dbo.SubsCustNote")]
    [MetadataType(typeof(SubsCustNote.SubsCustNoteMetadata))]
    public partial class SubsCustNote : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// raise, so listeners can't tell from this event which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecId;
        
        private System.Nullable<int> _SubsCustId;
        
        private System.Nullable<System.DateTime> _NoteDate;
        
        private string _Note;
        
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        /// <summary>
        /// The default EntityRef counts as neither loaded nor assigned, which the Resses setter
        /// detects through HasLoadedOrAssignedValue.
        /// </summary>
        private EntityRef<Ress> _Resses;

		#region Extensibility Method Definitions
        /// <summary>
        /// Partial methods with no body anywhere are dropped along with their calls, so these hooks
        /// cost nothing unless another part of the class implements them.
        /// </summary>
        partial void OnCreated();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnSubsCustIdChanging(System.Nullable<int> value);
        partial void OnSubsCustIdChanged();
        partial void OnNoteDateChanging(System.Nullable<System.DateTime> value);
        partial void OnNoteDateChanged();
        partial void OnNoteChanging(string value);
        partial void OnNoteChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        #endregion
    
        public SubsCustNote()
        {
			this._Resses = default(EntityRef<Ress>);
			// The hook runs after _Resses is reset, so an implementation sees an empty
			// association.
			OnCreated();
        }

 

        /// <summary>
        /// The database generates the identity value, and AutoSync.OnInsert reads it back into
        /// _RecId after an insert.
        /// </summary>
        [Column(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Assigning the value already held, such as 5 over 5, skips the hooks and raises
                // no events.
                if ((this._RecId != value))
                {
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [Column(Storage="_SubsCustId", DbType="Int")]
        public System.Nullable<int> SubsCustId
        {
            get
            {
                return this._SubsCustId;
            }
            set
            {
                // Lifted nullable comparison treats null and null as equal, while null and 3 are
                // unequal, so the change path runs.
                if ((this._SubsCustId != value))
                {
                    this.OnSubsCustIdChanging(value);
                    this.SendPropertyChanging();
                    this._SubsCustId = value;
                    this.SendPropertyChanged("SubsCustId");
                    this.OnSubsCustIdChanged();
                }
            }
        }
        
        [Column(Storage="_NoteDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> NoteDate
        {
            get
            {
                return this._NoteDate;
            }
            set
            {
                if ((this._NoteDate != value))
                {
                    this.OnNoteDateChanging(value);
                    this.SendPropertyChanging();
                    this._NoteDate = value;
                    this.SendPropertyChanged("NoteDate");
                    this.OnNoteDateChanged();
                }
            }
        }
        
        [Column(Storage="_Note", DbType="NVarChar(1000)")]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                // String inequality compares contents, so a different string instance with the
                // same text raises no events; the 1000-character column size is not checked here.
                if ((this._Note != value))
                {
                    this.OnNoteChanging(value);
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                    this.OnNoteChanged();
                }
            }
        }
        
        [Column(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The association links this note's UpdateResId to Ress.RessID. The setter below changes
        /// only the object reference and does not write UpdateResId.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="SubsCustNote_Ress", Storage="_Resses", ThisKey="UpdateResId", OtherKey="RessID", IsForeignKey=false, IsUnique=true)]
        public Ress Resses
        {
            get
            {
                return this._Resses.Entity;
            }
            set
            {
                Ress previousValue = this._Resses.Entity;
                // The second test lets the first assignment go through even when it is null or
                // equals the current entity, so the EntityRef becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._Resses.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Moving from Ress A to Ress B clears this side first, then sets
                    // A.SubsCustNote to null, stores B, and sets B.SubsCustNote to this. This
                    // keeps both ends consistent.
                    if ((previousValue != null))
                    {
                        this._Resses.Entity = null;
                        previousValue.SubsCustNote = null;
                    }
                    this._Resses.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCustNote = this;
                    }
                    this.SendPropertyChanged("Resses");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a derived class can change how the pre-change notice is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is built for each raise because it carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The private constructor means this class is never instantiated. Its properties exist
        /// only to carry attributes, which are matched by name to the entity's properties.
        /// </summary>
        internal sealed class SubsCustNoteMetadata
        {

            private SubsCustNoteMetadata()
            {
            }

            public string Note { get; set; }

            public System.Nullable<System.DateTime> NoteDate { get; set; }

            public int RecId { get; set; }

            /// <summary>
            /// [Include] makes the domain service serialize the associated Ress together with the
            /// note instead of omitting it.
            /// </summary>
            [Include]
            public Ress Resses { get; set; }

            public System.Nullable<int> SubsCustId { get; set; }

            public System.Nullable<System.DateTime> UpdateDate { get; set; }

            public System.Nullable<int> UpdateResId { get; set; }
        }
    }

    
}
