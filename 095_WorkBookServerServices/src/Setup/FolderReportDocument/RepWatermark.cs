/*
 * Maps rows of the dbo.RepWatermark table to change-tracked LINQ to SQL objects with a
 * database-generated id and a name. Setters skip unchanged values and otherwise wrap the write
 * between PropertyChanging and PropertyChanged, and ToString shows the name.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    
    
    [Table(Name="dbo.RepWatermark")]
    public class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused for every PropertyChanging event; the empty name leaves the changing member
        /// unnamed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecId;

        private string _WatermarkName;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            return this.WatermarkName;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RepWatermark()
        {
        }
        
        /// <summary>
        /// An IDENTITY column: the database assigns it and AutoSync.OnInsert copies it back into
        /// this object after an insert, so a new object keeps its default 0 until then.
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
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Mapped NOT NULL with at most 128 characters; the setter checks neither.
        /// </summary>
        [Column(Storage="_WatermarkName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string WatermarkName
        {
            get
            {
                return this._WatermarkName;
            }
            set
            {
                if ((this._WatermarkName != value))
                {
                    // Fires before the write, while the old name is still readable.
                    this.SendPropertyChanging();
                    this._WatermarkName = value;
                    this.SendPropertyChanged("WatermarkName");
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
                this.PropertyChanging(this, WorkBook.Server.Services.Setup.FolderReportDocument.RepWatermark.emptyChangingEventArgs);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Each PropertyChanged gets fresh event args carrying the property name.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
