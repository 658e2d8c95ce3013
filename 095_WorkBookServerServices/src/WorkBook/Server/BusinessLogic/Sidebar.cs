using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.BusinessLogic
{
    /// <summary>
    /// One line of a sidebar's label/value list (the client's shared Sidebar: key Id, IsHeadLine, KeyId, Label, Value),
    /// which query operations such as the time entry statistics' details return. Each instance gets its own Id as entity
    /// key, as PickList's entries do.
    /// </summary>
    public class Sidebar
    {
        private Guid _Id = Guid.NewGuid();

        [Key]
        public Guid Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public bool IsHeadLine { get; set; }

        public int KeyId { get; set; }

        public string Label { get; set; }

        public string Value { get; set; }
    }
}
