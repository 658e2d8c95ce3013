/*
 * Maps the dbo.FileType table for LINQ to SQL with change notification, so a DataContext can track
 * edits to file types and insert rows whose FileTypeID the database generates. Each setter raises
 * a changing event before writing and a changed event after, and only when the value differs.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Documents
{
    /// <summary>
    /// DataClass that makes it possible to update the FileType table in the db
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FileType")]
    public class FileType : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Every PropertyChanging event reuses this one argument object with an empty property
        /// name, so handlers learn that the entity is about to change but not which property.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private string _Extension;

        private string _Description;

        private string _IconFile;

        private int _FileTypeID;

        /// <summary>
        /// Used to display FileType
        /// </summary>
        /// <returns>Description + "(" + Extension + ")"</returns>
        public override string ToString()
        {
            // Null parts concatenate as empty strings: Description "Word document" with Extension
            // ".docx" gives "Word document (.docx)", and both null give " ()".
            return Description + " (" + Extension + ")";
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Extension", DbType = "NVarChar(255)")]
        public string Extension
        {
            get
            {
                return this._Extension;
            }
            set
            {
                // Events fire only on a real change, PropertyChanging before the field is written
                // and PropertyChanged after, so a tracking DataContext can capture the original
                // value before it is lost.
                if ((this._Extension != value))
                {
                    this.SendPropertyChanging();
                    this._Extension = value;
                    this.SendPropertyChanged("Extension");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(1024)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IconFile", DbType = "NVarChar(255)")]
        public string IconFile
        {
            get
            {
                return this._IconFile;
            }
            set
            {
                if ((this._IconFile != value))
                {
                    this.SendPropertyChanging();
                    this._IconFile = value;
                    this.SendPropertyChanged("IconFile");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the identity value is read back into this
        /// property after an insert, replacing the 0 a new instance starts with.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileTypeID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FileTypeID
        {
            get
            {
                return this._FileTypeID;
            }
            set
            {
                if ((this._FileTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._FileTypeID = value;
                    this.SendPropertyChanged("FileTypeID");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When nobody has subscribed, the null check makes this do nothing, and the same holds for
        /// SendPropertyChanged.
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
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
