using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the invoice management that the client's InvoiceManagementDomainContext loads and the server lacked
// (written from its proxy types of this namespace).
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The client's RessWithJob entity of this namespace, on dbo.Ress.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class RessWithJob
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }
    }

    /// <summary>
    /// The client's InvoiceItemsForEmail entity of this namespace: a row of dbo.GetInvoiceItemsForEmail.
    /// </summary>
    public class InvoiceItemsForEmail
    {
        [Column]
        public int? ArpAccId { get; set; }

        [Column]
        public string ArpAccName { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public string Email { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int InvId { get; set; }

        [Column]
        public string InvNum { get; set; }

        [Column]
        public int LCID { get; set; }
    }

    /// <summary>
    /// An electronic invoice made by dbo.xml_invoice (the client's ElectronicInvoice of this namespace): the invoice, the
    /// XML_ID of its lines in dbo.XmlValue and its file name.
    /// </summary>
    public class ElectronicInvoice
    {
        public string FileName { get; set; }

        public int InvoiceId { get; set; }

        public int XMLId { get; set; }
    }
}
