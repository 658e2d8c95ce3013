using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure
{
    /// <summary>
    /// One value set on a column of a logged row: the row's key, the column, the value set, who set it and when.
    /// </summary>
    public class TableChangeLogEntry
    {
        public int PrimaryKeyId { get; set; }

        public string ColumnName { get; set; }

        public DateTime? SetDate { get; set; }

        public int? SetByEmpId { get; set; }

        public DateTime? SetOn { get; set; }
    }
}
