/*
 * Row shape for the output of the EnumTable database function, pairing EnumVal with EnumDescr.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Helpers
{
    [Alias("EnumTable")]
    [DatabaseFunctionOutput("EnumTable")]
    public class EnumTable
    {
        [Alias("EnumVal")]
        public int Value { get; set; }

        [Alias("EnumDescr")]
        public string Description { get; set; }
    }
}
