/*
 * Holds a named binary payment file with a number. Id has PrimaryKey but no AutoIncrement, so
 * callers must supply the key.
 */
using System.ComponentModel;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Description("NoTest")]
    public class PaymentFile
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public int Number { get; set; }
    }
}
