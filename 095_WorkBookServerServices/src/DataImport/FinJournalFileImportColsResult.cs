/*
 * Holds one result row of four columns that LINQ to SQL fills through the Column attributes,
 * writing into the private backing fields named by Storage. Num and ValNum are nullable integers,
 * and FieldDescr and FieldName are strings. The nested metadata class is attached with
 * MetadataType, so DataAnnotations consumers treat Num as the row key. ToString gives FieldDescr
 * for display.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.DataImport {
	/// <summary>
	/// MetadataType links the nested class, so attributes declared there apply to this class's
	/// properties that have the same names, such as Key on Num.
	/// </summary>
	[MetadataType(typeof(FinJournalFileImportColsResult.FinJournalFileImportColsResultMetadata))]
	public class FinJournalFileImportColsResult {
        private System.Nullable<int> _Num;

        private string _FieldDescr;

        private string _FieldName;

        private System.Nullable<int> _ValNum;

        /// <summary>
        /// Returns FieldDescr, or an empty string when FieldDescr is null.
        /// </summary>
        public override string ToString() {
            return this.FieldDescr ?? string.Empty;
        }

        public FinJournalFileImportColsResult() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int")]
        public System.Nullable<int> Num {
            get {
                return this._Num;
            }
            set {
                // Assigns only when the value differs. Nothing else happens in the setter, so the
                // check only skips redundant writes.
                if ((this._Num != value)) {
                    this._Num = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(1000) is the database type LINQ to SQL assumes for this column. This value is
        /// also what ToString returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldDescr", DbType="NVarChar(1000)")]
        public string FieldDescr {
            get {
                return this._FieldDescr;
            }
            set {
                if ((this._FieldDescr != value)) {
                    this._FieldDescr = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="NVarChar(250)")]
        public string FieldName {
            get {
                return this._FieldName;
            }
            set {
                if ((this._FieldName != value)) {
                    this._FieldName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum", DbType="Int")]
        public System.Nullable<int> ValNum {
            get {
                return this._ValNum;
            }
            set {
                if ((this._ValNum != value)) {
                    this._ValNum = value;
                }
            }
        }

        /// <summary>
        /// Exists only to carry annotations, and its private constructor keeps it from being
        /// instantiated. Its properties match the outer class by name, not by reference.
        /// </summary>
        internal sealed class FinJournalFileImportColsResultMetadata {

            private FinJournalFileImportColsResultMetadata(){ }

            /// <summary>
            /// Key marks Num as the identity of each row. The int? type matches the outer Num
            /// property.
            /// </summary>
            [Key()]
            public int? Num { get; set; }
        }
    }
}
