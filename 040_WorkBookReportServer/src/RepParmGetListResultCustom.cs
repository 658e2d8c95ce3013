/*
 * Holds one two-column row, an id and a text, both kept as strings, which LINQ to SQL fills
 * through the private fields named as Storage.
 */
namespace WorkBook.Report.Server
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class RepParmGetListResultCustom
    {
        private string _RecId;

        private string _RecText;

        public RepParmGetListResultCustom()
        {
        }

        /// <summary>
        /// No DbType is given, so the mapper infers the column type from the string property;
        /// CanBeNull = false marks both values as required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", CanBeNull = false)]
        public string RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this._RecId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecText", CanBeNull = false)]
        public string RecText
        {
            get
            {
                return this._RecText;
            }
            set
            {
                if ((this._RecText != value))
                {
                    this._RecText = value;
                }
            }
        }
    }
}
