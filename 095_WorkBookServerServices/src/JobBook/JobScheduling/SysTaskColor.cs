using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A task colour (dbo.SysTaskColor) with the members the client's SysTaskColor of this namespace shows, and SortIndex,
    /// by which GetTaskColor and PhaseCreateNew order the colours (a column of dbo.SysTaskColor as the part's other
    /// SysTaskColor entities map it). ColorNoHex is a Binary, as TaskColor takes it.
    /// </summary>
    [Table(Name = "dbo.SysTaskColor")]
    public class SysTaskColor
    {
        [Column]
        public short? B { get; set; }

        [Column]
        public int? BarColourAlpha { get; set; }

        [Column]
        public int? BarColourBlue { get; set; }

        [Column]
        public int? BarColourGreen { get; set; }

        [Column]
        public int? BarColourRed { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public short ColorID { get; set; }

        [Column]
        public string ColorName { get; set; }

        [Column]
        public int? ColorNo { get; set; }

        [Column]
        public Binary ColorNoHex { get; set; }

        [Column]
        public short? G { get; set; }

        [Column]
        public string HTMLColor { get; set; }

        [Column]
        public short? R { get; set; }

        [Column]
        public int? SortIndex { get; set; }
    }
}
