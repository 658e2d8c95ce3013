/*
 * Maps each row of the dbo.Attribute table onto an Attribute object for LINQ to SQL, with one
 * property per column. Every setter compares the new value with its field and, only when they
 * differ, raises PropertyChanging, writes the field, then raises PropertyChanged with the property
 * name, which lets a tracking DataContext mark the object as modified. The nested
 * AttributeMetadata class is linked through MetadataTypeAttribute so data-annotation readers find
 * per-property metadata there. Warning 1591 (missing XML documentation) stays off until the
 * closing restore.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Server;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Attribute")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(AttributeMetadata))]
    public class Attribute : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by every Attribute and every property, so no args object is
        /// allocated per change, but a PropertyChanging listener gets an empty property name and
        /// cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AttributeId;
        
        private string _AttributeName;
        
        private int _DataType;
        
        private string _DefaultValue;
        
        private bool _IsActive;
        
        private string _Tag;
        
        public Attribute()
        {
        }
        
        /// <summary>
        /// Identity primary key filled by the database: IsDbGenerated keeps it out of the INSERT,
        /// and AutoSync.OnInsert reads the new value back into _AttributeId afterwards, so a new
        /// Attribute shows 0 until its insert has been submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttributeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="AttributeId", Justification="Matching database column casing.")]
        public int AttributeId
        {
            get
            {
                return this._AttributeId;
            }
            set
            {
                // Equal values return early with no events, so assigning 5 over 5 leaves the
                // object unmodified, while 5 to 7 raises PropertyChanging before the write and
                // PropertyChanged("AttributeId") after it.
                if ((this._AttributeId != value))
                {
                    this.SendPropertyChanging();
                    this._AttributeId = value;
                    this.SendPropertyChanged("AttributeId");
                }
            }
        }
        
        /// <summary>
        /// The column holds at most 128 characters, and CanBeNull=false tells LINQ to SQL that it
        /// holds no nulls, though the property itself accepts any string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttributeName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="AttributeName", Justification="Matching database column casing.")]
        public string AttributeName
        {
            get
            {
                return this._AttributeName;
            }
            set
            {
                // String != compares by value, so an equal string from another source raises no
                // events.
                if ((this._AttributeName != value))
                {
                    this.SendPropertyChanging();
                    this._AttributeName = value;
                    this.SendPropertyChanged("AttributeName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int NOT NULL")]
        public int DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                if ((this._DataType != value))
                {
                    this.SendPropertyChanging();
                    this._DataType = value;
                    this.SendPropertyChanged("DataType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="NVarChar(255)")]
        public string DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
            set
            {
                if ((this._DefaultValue != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultValue = value;
                    this.SendPropertyChanged("DefaultValue");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool with no null state, and a new object starts as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tag", DbType="NVarChar(128)")]
        public string Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                if ((this._Tag != value))
                {
                    this.SendPropertyChanging();
                    this._Tag = value;
                    this.SendPropertyChanged("Tag");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before each field write so that a tracking DataContext can capture the original
        /// values first; being virtual, a subclass may replace or extend it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates fresh args on every call because, unlike the changing event, it carries the
        /// name of the property that changed; with no handlers attached nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Declares the same property names as the entity purely for metadata lookup by reflection;
        /// the private constructor means it is never instantiated outside its own body.
        /// </summary>
        internal sealed class AttributeMetadata
        {
            private AttributeMetadata()
            {
            }
            
            public int AttributeId { get; set; }
            
            public string AttributeName { get; set; }
            
            public int DataType { get; set; }
            
            public string DefaultValue { get; set; }
            
            public bool IsActive { get; set; }
            
            public string Tag { get; set; }
        }
    }
}
#pragma warning restore 1591
