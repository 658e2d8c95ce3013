using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.BusinessLogic
{
    /// <summary>
    /// One entry of a pick list (a value and its text) that query operations return for the client's
    /// combo boxes. Each instance gets its own Id as entity key, so entries with equal values stay distinct.
    /// </summary>
    public class PickList
    {
        private Guid _Id = Guid.NewGuid();

        [Key]
        public Guid Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public int Value { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// An extra value that travels with the entry (e.g. the country of a county).
        /// </summary>
        public int? wParam { get; set; }
    }
}
