namespace WorkBook.Utility.Authentication.EntityModels
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The salt of a resource's salted password hash (one row per resource, Id = RessID), as the
    /// REST side's password store keeps it.
    /// </summary>
    [Table(Name = "dbo.Salts")]
    public class Salt
    {
        [Column(Name = "Id", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column(Name = "Salt", Storage = "_Value", DbType = "NVarChar(MAX)")]
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        private string _Value;
    }
}
