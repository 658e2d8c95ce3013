/*
 * Holds one result row of a LINQ to SQL query for conversation notification mail text. Each row
 * pairs a numeric field id with a tag and its value. The Column attributes tell LINQ to SQL which
 * private field backs each property, so results fill these fields directly.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    public class GetConversationNotificationMailTextFieldValuesResult
    {

        /// <summary>
        /// The database column is NOT NULL, so this is a plain int; FieldTag and FieldValue may
        /// come back null.
        /// </summary>
        private int _FieldId;

        private string _FieldTag;

        private string _FieldValue;

        public GetConversationNotificationMailTextFieldValuesResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldId", DbType="Int NOT NULL")]
        public int FieldId
        {
            get
            {
                return this._FieldId;
            }
            set
            {
                // The setter writes only when the value differs and raises no change notification,
                // so setting an equal value has no effect.
                if ((this._FieldId != value))
                {
                    this._FieldId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldTag", DbType="NVarChar(250)")]
        public string FieldTag
        {
            get
            {
                return this._FieldTag;
            }
            set
            {
                if ((this._FieldTag != value))
                {
                    this._FieldTag = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) allows FieldValue to hold text of any length, unlike the 250-character
        /// FieldTag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue", DbType="NVarChar(MAX)")]
        public string FieldValue
        {
            get
            {
                return this._FieldValue;
            }
            set
            {
                if ((this._FieldValue != value))
                {
                    this._FieldValue = value;
                }
            }
        }
    }
}
