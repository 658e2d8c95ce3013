/*
 * Declares two plain row classes whose properties carry LINQ to SQL Column attributes, so a data
 * context can materialize query or stored-procedure results into them by column name. Each Storage
 * value names the private backing field, and LINQ to SQL writes that field directly instead of
 * calling the setter. The classes hold no logic, raise no change notifications and share no state:
 * callers only create instances and read or assign properties. Neither class declares a Key,
 * unlike the result types in the scheduling namespace.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using WorkBook.Server.Services.Roles;
using ColumnAttribute = System.Data.Linq.Mapping.ColumnAttribute;

namespace WorkBook.Server.Services.Roles
 {
    /// <summary>
    /// Two-column result row holding a nullable integer reference and a name of up to 255
    /// characters. A new instance starts with both set to null.
    /// </summary>
    public class LoginGetMainMenuItemsResult
    {
        #region Members

        /// <summary>
        /// Nullable because the mapped column is plain Int without NOT NULL, so a database NULL
        /// arrives as null rather than 0.
        /// </summary>
        private System.Nullable<int> _RefNum1;
        
        private string _ItemName;
        #endregion

        /// <summary>
        /// An empty public parameterless constructor, which LINQ to SQL and serializers need so
        /// they can create an instance before filling its fields.
        /// </summary>
        public LoginGetMainMenuItemsResult()
        {
        }

        #region Serialization support
        #endregion

        /// <summary>
        /// Storage points LINQ to SQL at _RefNum1, so rows loaded from the database set the field
        /// without running the setter below.
        /// </summary>
        [Column(Storage = "_RefNum1", DbType = "Int")]
        public System.Nullable<int> RefNum1
        {
            get
            {
                return this._RefNum1;
            }
            set
            {
                // The assignment is skipped when the value is unchanged, and with lifted Nullable
                // comparison two nulls count as equal. No event is raised either way, so callers
                // see the same result as a plain assignment.
                if ((this._RefNum1 != value))
                {
                    this._RefNum1 = value;
                }
            }
        }

        [Column(Storage = "_ItemName", DbType = "NVarChar(255)")]
        public string ItemName
        {
            get
            {
                return this._ItemName;
            }
            set
            {
                if ((this._ItemName != value))
                {
                    this._ItemName = value;
                }
            }
        }
    }
}

namespace WorkBook.Server.Services.Roles
 {
    /// <summary>
    /// Result row with twelve mapped columns. They hold parent and own item ids, an ordering index,
    /// a display name, icon file names, a reference number, a code reference, a release state, an
    /// image name and two URLs. Values come only from materialization or from callers.
    /// </summary>
    public class AppMenuTreeListResult
    {
        #region Members

        private System.Nullable<int> _ParentId;
        
        private int _ItemId;
        
        private int _ItemIndex;
        
        private string _ItemName;
        
        private string _IconFile;
        
        private string _IconFileSelected;
        
        private System.Nullable<int> _RefNum1;
        
        private string _CodeReference;
        
        private int _ReleaseState;
        
        private string _DummyImage;
        
        private string _AppUrl;
        
        private string _HelpURL;
        #endregion

        public AppMenuTreeListResult()
        {
        }

        #region Serialization support
        #endregion

        /// <summary>
        /// ParentId maps a nullable Int while ItemId below is NOT NULL, so a row may lack a parent
        /// id but always carries its own id.
        /// </summary>
        [Column(Storage = "_ParentId", DbType = "Int")]
        public System.Nullable<int> ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                if ((this._ParentId != value))
                {
                    this._ParentId = value;
                }
            }
        }

        [Column(Storage = "_ItemId", DbType = "Int NOT NULL")]
        public int ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                if ((this._ItemId != value))
                {
                    this._ItemId = value;
                }
            }
        }

        [Column(Storage = "_ItemIndex", DbType = "Int NOT NULL")]
        public int ItemIndex
        {
            get
            {
                return this._ItemIndex;
            }
            set
            {
                if ((this._ItemIndex != value))
                {
                    this._ItemIndex = value;
                }
            }
        }

        /// <summary>
        /// Mapped as NVarChar(MAX) here, whereas the same-named column in the menu-items row above
        /// is limited to 255 characters.
        /// </summary>
        [Column(Storage = "_ItemName", DbType = "NVarChar(MAX)")]
        public string ItemName
        {
            get
            {
                return this._ItemName;
            }
            set
            {
                if ((this._ItemName != value))
                {
                    this._ItemName = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column is non-nullable. In memory the string
        /// still starts as null until a row or a caller sets it.
        /// </summary>
        [Column(Storage = "_IconFile", DbType = "nvarchar(128) NOT NULL", CanBeNull = false)]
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
                    this._IconFile = value;
                }
            }
        }

        [Column(Storage = "_IconFileSelected", DbType = "nvarchar(128)")]
        public string IconFileSelected
        {
            get
            {
                return this._IconFileSelected;
            }
            set
            {
                if ((this._IconFileSelected != value))
                {
                    this._IconFileSelected = value;
                }
            }
        }

        [Column(Storage = "_RefNum1", DbType = "Int")]
        public System.Nullable<int> RefNum1
        {
            get
            {
                return this._RefNum1;
            }
            set
            {
                if ((this._RefNum1 != value))
                {
                    this._RefNum1 = value;
                }
            }
        }

        [Column(Storage = "_CodeReference", DbType = "nvarchar(128)")]
        public string CodeReference
        {
            get
            {
                return this._CodeReference;
            }
            set
            {
                if ((this._CodeReference != value))
                {
                    this._CodeReference = value;
                }
            }
        }

        /// <summary>
        /// ReleaseState is Int NOT NULL, so it is never null and reads 0 on an instance no row has
        /// filled.
        /// </summary>
        [Column(Storage = "_ReleaseState", DbType = "Int NOT NULL")]
        public int ReleaseState
        {
            get
            {
                return this._ReleaseState;
            }
            set
            {
                if ((this._ReleaseState != value))
                {
                    this._ReleaseState = value;
                }
            }
        }

        /// <summary>
        /// Like IconFile, this is declared non-nullable to LINQ to SQL but is not checked on
        /// assignment, so setting null here is accepted.
        /// </summary>
        [Column(Storage = "_DummyImage", DbType = "nvarchar(128) NOT NULL", CanBeNull = false)]
        public string DummyImage
        {
            get
            {
                return this._DummyImage;
            }
            set
            {
                if ((this._DummyImage != value))
                {
                    this._DummyImage = value;
                }
            }
        }

        [Column(Storage = "_AppUrl", DbType = "nvarchar(250)")]
        public string AppUrl
        {
            get
            {
                return this._AppUrl;
            }
            set
            {
                if ((this._AppUrl != value))
                {
                    this._AppUrl = value;
                }
            }
        }

        [Column(Storage = "_HelpURL", DbType = "NVarChar(100)")]
        public string HelpURL
        {
            get
            {
                return this._HelpURL;
            }
            set
            {
                if ((this._HelpURL != value))
                {
                    this._HelpURL = value;
                }
            }
        }
    }
}
