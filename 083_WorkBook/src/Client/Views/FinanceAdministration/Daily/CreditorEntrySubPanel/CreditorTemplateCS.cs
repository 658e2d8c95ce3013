/*
 * Seven display converters turn a bound item into the single value shown in a text block, one
 * converter per item type. Each class pairs a ConverterInfo key with a TemplateConverter over its
 * item type and overrides only DisplayFormat. DisplayFormat reads one property of
 * converterInfo.Item, or returns null when no item is present, so an empty cell shows nothing
 * instead of failing. None of them keeps state.
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    #region Line Type Template
    [ConverterInfo("EnumVal")]
    public class LineTypeForTextBlock : TemplateConverter<EnumDescr>
    {
        /// <summary>
        /// Only the element at index 0 of EnumDescr1 is shown, not the whole description value.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<EnumDescr> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EnumDescr1[0];
            }
            // A missing item gives null, so the text block stays empty; every converter below
            // follows the same rule.
            return null;
        }
    }
    #endregion
     #region
    [ConverterInfo("ReqId")]
    public class ReqIdForTextBlock : TemplateConverter<JobReqList>
    {
        /// <summary>
        /// Shows the requirement title in place of the bound item.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<JobReqList> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.JobReqTitle;
            }
            return null;
        }
    }
    #endregion
    #region
    [ConverterInfo("JobId")]
    public class JobIdForTextBlock : TemplateConverter<JobNameList>
    {
        /// <summary>
        /// Shows the job name for the bound item.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<JobNameList> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.JobName;
            }
            return null;
        }
    }
    #endregion

    #region Activity Id
    [ConverterInfo("AId")]
    public class AidForTextBlock : TemplateConverter<JobGetActivityExternalPurchaseList>
    {
        /// <summary>
        /// Shows the activity text for the external purchase item.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<JobGetActivityExternalPurchaseList> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ActText;
            }
            return null;
        }
    }
    #endregion

    #region Account Title
    [ConverterInfo("AccId")]
    public class AccIdrForTextBlock : TemplateConverter<VendInvDtlAccountList>
    {
        /// <summary>
        /// Despite the region name, this returns AccNo, the account number, not an account title.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<VendInvDtlAccountList> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.AccNo;
            }
            return null;
        }
    }
    #endregion

    #region Arp Vat
    [ConverterInfo("ArpVatId")]
    public class ArpVatIdForTextBlock : TemplateConverter<ArpVat>
    {
        /// <summary>
        /// Shows the VAT name of the ArpVat item.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<ArpVat> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ArpVatName;
            }
            return null;
        }
    }
    #endregion

    #region Act VatCode
    [ConverterInfo("ActVatId")]
    public class ActVatIdForTextBlock : TemplateConverter<ActVat>
    {
        /// <summary>
        /// Shows the VAT name of the ActVat item.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<ActVat> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ActVatName;
            }
            return null;
        }
    }
    #endregion
   
}
