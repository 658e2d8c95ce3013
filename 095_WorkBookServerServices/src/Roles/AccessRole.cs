/*
 * Maps the dbo.AccessRole table to a LINQ to SQL entity with a database-generated key and three
 * plain columns. Each setter ignores an equal value. Otherwise it raises a changing event with a
 * shared empty-named argument, writes the field, then raises a changed event naming the property.
 * The columns carry no UpdateCheck setting, so LINQ to SQL uses its default and compares them on
 * update to detect concurrent edits.
 */
namespace WorkBook.Server.Services.Roles
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;

    /// <summary>
    /// Rettighedsgrupper
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessRole")]
    public class AccessRole : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Reused for every changing event: listeners learn that something will change, not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AccessRoleId;
        
        private string _Title;

        private int _UserType;
        
        private string _Comment;

        /// <summary>
        /// Shows the role by its title wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }

        /// <summary>
        /// Identity key: it stays 0 on a new role, and AutoSync.OnInsert copies the generated
        /// number into _AccessRoleId after the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccessRoleId {
            get {
                return this._AccessRoleId;
            }
            set {
                if ((this._AccessRoleId != value)) {
                    this.SendPropertyChanging();
                    this._AccessRoleId = value;
                    this.SendPropertyChanged("AccessRoleId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)")]
        public string Title {
            get {
                return this._Title;
            }
            set {
                if ((this._Title != value)) {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// UserType is a required int column; this class attaches no meaning to its values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserType", DbType="Int NOT NULL")]
        public int UserType {
            get {
                return this._UserType;
            }
            set {
                if ((this._UserType != value)) {
                    this.SendPropertyChanging();
                    this._UserType = value;
                    this.SendPropertyChanged("UserType");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no fixed length limit, unlike Title's 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
        public string Comment {
            get {
                return this._Comment;
            }
            set {
                if ((this._Comment != value)) {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so subclasses may change the notification. It raises nothing when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
