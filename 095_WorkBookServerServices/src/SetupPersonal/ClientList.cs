using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SetupPersonal
{
    /// <summary>
    /// A line of the personal client list (the members of the client's ClientList entity of this namespace: key RecId,
    /// Name of at most 250 characters, Display), dbo.ClientList.
    /// </summary>
    [Table(Name = "dbo.ClientList")]
    public class ClientList
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId { get; set; }

        [Required]
        [StringLength(250)]
        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Display { get; set; }
    }
}
