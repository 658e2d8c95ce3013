/*
 * Carries one invoice row together with its job, approval status, number, date, title and
 * currency; JobId and InvoiceId are marked as references to the Job and Invoice ids.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Price;

public class InvoiceConvertVisualization
{
    [ForeignKeyInformation(typeof(Job), "Id")]
    public int JobId { get; set; }
    
    public string JobName { get; set; }
    
    [ForeignKeyInformation(typeof(Invoice), "Id")]
    public int InvoiceId { get; set; }
    
    public int ApprovalStatus { get; set; }
    
    public string InvoiceNumber { get; set; }
    
    public DateTime InvoiceDate { get; set; }
    
    public string Title { get; set; }
    
    public int CurrencyId { get; set; }
    
    /// <summary>
    /// Net amount in the currency given by CurrencyId; nothing here converts it.
    /// </summary>
    public decimal AmountNetCurrency { get; set; }
}
