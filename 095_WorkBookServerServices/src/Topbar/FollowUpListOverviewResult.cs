/*
 * Holds one row of a LINQ to SQL result: a nullable integer total and a nullable bit flag.
 * ColumnAttribute maps each property to a column of the same name, and Storage names the private
 * field that LINQ to SQL fills directly when it reads rows.
 */
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Topbar
{
    public class FollowUpListOverviewResult
    {
        private int? _SumItems;
        private bool? _FollowUpRequired;
        public FollowUpListOverviewResult()
        {
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumItems", DbType="Int")]
        public int? SumItems
        {
            get
            {
                return this._SumItems;
            }
            set
            {
                // Lifted != treats two nulls as equal, so the field is written only when the value
                // actually changes, and nothing is raised either way.
                if ((this._SumItems != value))
                {
                    this._SumItems = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpRequired", DbType="Bit")]
        public bool? FollowUpRequired
        {
            get
            {
                return this._FollowUpRequired;
            }
            set
            {
                if ((this._FollowUpRequired != value))
                {
                    this._FollowUpRequired = value;
                }
            }
        }
    }
}
