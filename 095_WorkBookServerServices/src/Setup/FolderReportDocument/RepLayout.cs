/*
 * Maps rows of the dbo.RepLayout table to change-tracked LINQ to SQL objects holding a layout id,
 * a report id, a name and a nullable active flag. Each setter does nothing when the value is
 * unchanged. Otherwise it raises PropertyChanging, stores the value and raises PropertyChanged
 * with the property's name. No association is declared, so RepId is a plain number here and
 * nothing keeps it in step with another entity.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;


    [Table(Name="dbo.RepLayout")]
    public class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging raised from this class; its empty property name does
        /// not say which member changes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _LayoutId;

        private int _RepId;

        private string _LayoutName;

        private System.Nullable<bool> _IsActive;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            // Returns the name as stored, null included.
            return this.LayoutName;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RepLayout()
        {
        }
        
        /// <summary>
        /// The primary key is not marked as database-generated, so a new row needs it set before
        /// insert.
        /// </summary>
        [Column(Storage="_LayoutId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LayoutId
        {
            get
            {
                return this._LayoutId;
            }
            set
            {
                if ((this._LayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._LayoutId = value;
                    this.SendPropertyChanged("LayoutId");
                }
            }
        }
        
        [Column(Storage="_RepId", DbType="Int NOT NULL")]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, yet the setter itself accepts null and does
        /// no check against the 255-character limit.
        /// </summary>
        [Column(Storage="_LayoutName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string LayoutName
        {
            get
            {
                return this._LayoutName;
            }
            set
            {
                if ((this._LayoutName != value))
                {
                    this.SendPropertyChanging();
                    this._LayoutName = value;
                    this.SendPropertyChanged("LayoutName");
                }
            }
        }
        
        [Column(Storage="_IsActive", DbType="Bit")]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // The comparison is on the nullable value, so going from null to false counts as a
                // change and raises both events.
                if ((this._IsActive != value))
                {
                    // Raised before the field is written so a listener can still read the old
                    // value.
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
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
                this.PropertyChanging(this, WorkBook.Server.Services.Setup.FolderReportDocument.RepLayout.emptyChangingEventArgs);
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
