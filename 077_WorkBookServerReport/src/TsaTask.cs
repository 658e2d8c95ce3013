/*
 * Declares two row classes that LINQ to SQL fills from query results, each holding an integer id
 * and a text value. The Column attributes name private storage fields, so rows are written into
 * those fields directly, not through the property setters.
 */
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Report {
    #region Data Classes

    #region RepParm Classes

    public class RepParmGetListResult {
        private int _RecId;
        private string _RecText;

        public RepParmGetListResult() {}

        /// <summary>
        /// Int NOT NULL matches the non-nullable int property.
        /// </summary>
        [Column(Storage = "_RecId", DbType = "Int NOT NULL")]
        public int RecId {
            get {
                return _RecId;
            }
            set {
                // Assigns only when the value differs; an equal value leaves the field untouched.
                if ((_RecId != value)) {
                    _RecId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the text column as never holding null.
        /// </summary>
        [Column(Storage = "_RecText", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string RecText {
            get {
                return _RecText;
            }
            set {
                if ((_RecText != value)) {
                    _RecText = value;
                }
            }
        }
    }

    /// <summary>
    /// Maps the same two columns as RepParmGetListResult, as a separate type.
    /// </summary>
    public class RepParmGetListChildResult {
        private int _RecId;
        private string _RecText;

        public RepParmGetListChildResult() {}

        [Column(Storage = "_RecId", DbType = "Int NOT NULL")]
        public int RecId {
            get {
                return _RecId;
            }
            set {
                if ((_RecId != value)) {
                    _RecId = value;
                }
            }
        }

        [Column(Storage = "_RecText", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string RecText {
            get {
                return _RecText;
            }
            set {
                if ((_RecText != value)) {
                    _RecText = value;
                }
            }
        }
    }

    #endregion RepParm Classes


    #endregion Data Classes
}
