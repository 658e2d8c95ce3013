/*
 * Holds one lowercase report id, and the Description attribute tags the class with the text
 * NoTest.
 */
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [Description("NoTest")]
    public class Report351DTO
    {
        public int id { get; set; }
    }
}
