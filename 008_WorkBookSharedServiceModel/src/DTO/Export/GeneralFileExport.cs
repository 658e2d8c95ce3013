/*
 * Maps a file export, a name plus a filename, to the GenerelFileExport table with an
 * auto-incremented ID key; GeneralFileExportVisualization extends it with a list of
 * GeneralFileExportDetail rows.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Export
{
    [Alias("GenerelFileExport")]
    public class GeneralFileExport
    {
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string ExportName { get; set; }

        public string Filename { get; set; }

    }
    public class GeneralFileExportVisualization : GeneralFileExport
    {
        public List<GeneralFileExportDetail> Details { get; set; }

    }
}
