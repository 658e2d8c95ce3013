/*
 * Builds the nine HMRC VAT return boxes from VAT return code totals for one open obligation. The
 * constructor maps each line's code to an HMRC box and sums the amounts into component properties.
 * The box totals are getters that recombine those components on every read, so a component changed
 * later still changes the totals. An explicit cast copies the boxes into an HMRCVatReturn.
 * Reverse-charge, acquisition and PVA VAT are counted in both the output and the input boxes, so
 * they cancel in the net figure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc
{
    [SkipSerialization]
    [System.ComponentModel.Description("NoTest")]
    public class HMRCVatReturnCalculator
    {
        /// <summary>
        /// The obligation status must be O, in any case, or a WorkBookServerException is thrown
        /// before anything is summed. The lookup drops codes without an HMRC mapping and is keyed
        /// by code plus the reverse-sign flag, so one code can map to different boxes for + and -
        /// lines. Two mapped codes with the same code and flag make ToDictionary throw.
        /// </summary>
        public HMRCVatReturnCalculator(HMRCObligation obligation, List<VATReturnCode> vatReturnCodes, List<VATReturnCodeDataVisualization> vatReturnCodeData)
        {
            if (!"O".Equals(obligation.status, StringComparison.InvariantCultureIgnoreCase))
            {
                throw new WorkBookServerException("Obligation is not open, probably already fulfilled...");
            }
            ObligationId = obligation.Id;
            var codeLookup = vatReturnCodes
                .Where(x => (x.HMRCMappingId != null))
                .ToDictionary(x => new {Code = x.Code, Reverse = x.ReverseSign}, x => x.HMRCMappingId.Value);

            int linesProcessed = 0;
            foreach (var vatReturnCodeDataVisualization in vatReturnCodeData)
            {
                // Lines without a code, or with a sign other than + or -, add nothing.
                if (vatReturnCodeDataVisualization.VATReturnCode == null) continue;
                if (vatReturnCodeDataVisualization.Sign != "+" && vatReturnCodeDataVisualization.Sign != "-") continue;
                
                int hmrcCodeMapping;
                // A - line matches the entry whose ReverseSign is true: code X with sign - looks
                // up the key (X, true). A line whose key has no mapping is skipped.
                if (!codeLookup.TryGetValue(new {Code = vatReturnCodeDataVisualization.VATReturnCode, Reverse = (vatReturnCodeDataVisualization.Sign == "-")}, out hmrcCodeMapping)) continue;
                // Missing amounts count as zero. VAT amounts feed boxes 1, 2 and 4, and net
                // amounts feed boxes 6 to 9.
                var returnVatAmount = vatReturnCodeDataVisualization.ReturnVatAmount ?? 0;
                var returnNetAmount = vatReturnCodeDataVisualization.ReturnNetAmount ?? 0;
                // When this flag is null, the goods/services splits below add to neither side, so
                // that line's amount is lost.
                GoodsOrServices? goodsOrService = (vatReturnCodeDataVisualization.GoodsOrServices == null) ? null : (GoodsOrServices?) vatReturnCodeDataVisualization.GoodsOrServices.Value;
                switch ((HMRCVatReturnBox)hmrcCodeMapping)
                {
                    case HMRCVatReturnBox.Box1:
                        Box1Output += returnVatAmount;
                        break;
                    case HMRCVatReturnBox.Box2:
                        // Goods VAT goes to Box2, and services VAT goes to the reverse-charge
                        // services part of Box4, which Box1 also counts.
                        if (goodsOrService == GoodsOrServices.Goods)
                            Box2 += returnVatAmount;
                        if (goodsOrService == GoodsOrServices.Services)
                            Box4ReverseChargeServices += returnVatAmount;
                        break;
                    case HMRCVatReturnBox.Box4:
                        Box4Input += returnVatAmount;
                        break;
                    case HMRCVatReturnBox.Box6:
                        Box6GrossSalesAndOutput += returnNetAmount;
                        break;
                    case HMRCVatReturnBox.Box7:
                        Box7GrossPurchasesAndExpenses += returnNetAmount;
                        break;
                    // Services net value goes to Box6's reverse-charge part, and goods net value
                    // goes to Box8, which Box6 also includes.
                    case HMRCVatReturnBox.Box6_2:
                        if (goodsOrService == GoodsOrServices.Services)
                            Box6ReverseChargeServicesSupply += returnNetAmount;
                        if (goodsOrService == GoodsOrServices.Goods)
                            Box8 += returnNetAmount;
                        break;
                    // Services net value goes to Box7's reverse-charge services part, which Box6
                    // also counts as deemed supply. Goods net value goes to Box9, which Box7 also
                    // includes.
                    case HMRCVatReturnBox.Box7_2:
                        if (goodsOrService == GoodsOrServices.Services)
                            Box7ReverseChargeServicesGross += returnNetAmount;
                        if (goodsOrService == GoodsOrServices.Goods)
                            Box9 += returnNetAmount;
                        break;
                    case HMRCVatReturnBox.Box7_3:
                        Box7Imports += returnNetAmount;
                        break;
                    case HMRCVatReturnBox.Box4_2:
                        Box4AcquisitionNON_EU += returnVatAmount;
                        break;
                    case HMRCVatReturnBox.Box7_4:
                        Box7ReverseChargeSupply += returnNetAmount;
                        break;
                    case HMRCVatReturnBox.Box4_3:
                        Box4ReverseChargePurchaseInvoices += returnVatAmount;
                        break;
                    case HMRCVatReturnBox.Box6_3:
                        if (goodsOrService == GoodsOrServices.Goods)
                            Box6GrossGoodsSupplyNON_EU += returnNetAmount;
                        if (goodsOrService == GoodsOrServices.Services)
                            Box6GrossServicesSupplyNON_EU += returnNetAmount;
                        break;
                    case HMRCVatReturnBox.Box7_5:
                        Box7PVAValueOfSupply += returnNetAmount;
                        break;
                    case HMRCVatReturnBox.Box4_PVA:
                        Box4PVA_VAT += returnVatAmount;
                        break;
                    // An unknown mapping id aborts construction, so each new mapping value needs a
                    // case here.
                    default:
                        throw new NotImplementedException($"Unsupported HMRC VAT return box mapping {hmrcCodeMapping}");
                }
                linesProcessed++;
            }
        }

        public int ObligationId { get; }

        /// <summary>
        /// Box1 adds the reverse-charge services, reverse-charge purchase invoice and PVA VAT
        /// amounts to the output VAT. For example, an output of 1000 plus 200 of reverse-charge
        /// services gives 1200.
        /// </summary>
        public decimal Box1
        { 
            get
            {
                return Box1Output +
                       Box1ReverseChargeServices +
                       Box1ReverseChargePurchaseInvoices +
                       Box1PVA_VAT;
            }
        }

        public decimal Box1Output { get; set; }

        public decimal Box1ReverseChargePurchaseInvoices
        {
            get { return Box4ReverseChargePurchaseInvoices; }
        }

        public decimal Box1ReverseChargeServices
        {
            get { return Box4ReverseChargeServices; }
        }

        public decimal Box1PVA_VAT
        {
            get { return Box4PVA_VAT; }
        }

        

        public decimal Box2 { get; set; }

        /// <summary>
        /// With Box1 at 1200 and Box2 at 50, Box3 is 1250.
        /// </summary>
        public decimal Box3
        {
            get
            {
                return Box1 +
                       Box2;
            }
        }

        /// <summary>
        /// Box4 adds the input VAT to the same reverse-charge and PVA amounts as Box1, plus Box2
        /// through Box4Acquisition.
        /// </summary>
        public decimal Box4
        {
            get
            {
                return Box4Input +
                       Box4ReverseChargeServices + 
                       Box4ReverseChargePurchaseInvoices +
                       Box4AcquisitionNON_EU +
                       Box4Acquisition +
                       Box4PVA_VAT;
            }
        }

        public decimal Box4Input { get; set; }

        public decimal Box4ReverseChargeServices { get; set; }

        public decimal Box4ReverseChargePurchaseInvoices { get; set; }

        public decimal Box4AcquisitionNON_EU { get; set; }

        public decimal Box4Acquisition
        {
            get { return Box2; }
        }

        public decimal Box4PVA_VAT { get; set; }

        /// <summary>
        /// Box5 can be negative. Example: with input VAT of 300, Box4 is 550 (300 + 200 + 50), and
        /// 1250 - 550 = 700, which equals the output VAT minus the input VAT.
        /// </summary>
        public decimal Box5
        {
            get
            {
                return Box3 -
                        Box4;
            }
        }

        /// <summary>
        /// Box6 includes the amounts mirrored from Box7 (deemed reverse-charge services and
        /// reverse-charge supply) and Box8.
        /// </summary>
        public decimal Box6
        {
            get
            {
                return
                    Box6GrossSalesAndOutput +
                    Box6ReverseChargeServicesSupply +
                    Box6ReverseChargeServicesSupplyDeemed + 
                    Box6GrossGoodsSupplyNON_EU +
                    Box6GrossServicesSupplyNON_EU +
                    Box6GrossGoodsSupplyEU +
                    Box6ReverseChargeSupply;
            }
        }

        public decimal Box6GrossSalesAndOutput { get; set; }

        public decimal Box6ReverseChargeServicesSupply { get; set; }

        public decimal Box6ReverseChargeServicesSupplyDeemed
        {
            get { return Box7ReverseChargeServicesGross; }
        }

        public decimal Box6ReverseChargeSupply
        {
            get { return Box7ReverseChargeSupply; }
        }

        public decimal Box6GrossGoodsSupplyNON_EU { get; set; }

        public decimal Box6GrossServicesSupplyNON_EU { get; set; }

        public decimal Box6GrossGoodsSupplyEU
        {
            get { return Box8; }
        }

        /// <summary>
        /// Box7 includes Box9 through Box7GrossAcquisition.
        /// </summary>
        public decimal Box7
        {
            get
            {
                return 
                    Box7GrossPurchasesAndExpenses +
                    Box7GrossAcquisition +
                    Box7Imports +
                    Box7ReverseChargeServicesGross +
                    Box7ReverseChargeSupply +
                    Box7PVAValueOfSupply;
            }
        }

        public decimal Box7GrossPurchasesAndExpenses { get; set; }

        public decimal Box7GrossAcquisition
        {
            get { return Box9; }
        }

        public decimal Box7Imports { get; set; }

        public decimal Box7ReverseChargeSupply { get; set; }

        public decimal Box7ReverseChargeServicesGross { get; set; }

        public decimal Box7PVAValueOfSupply { get; set; }

        public decimal Box8 { get; set; }

        public decimal Box9 { get; set; }

        /// <summary>
        /// The cast sets the obligation id but not periodKey or finalised. netVatDue is the
        /// absolute value of Box5, so -120 becomes 120. Boxes 6 to 9 round to whole units with
        /// midpoints away from zero, so 1234.50 becomes 1235 and -2.5 becomes -3. Boxes 1 to 4 keep
        /// their decimals.
        /// </summary>
        public static explicit operator HMRCVatReturn(HMRCVatReturnCalculator calculator)
        {
            return new HMRCVatReturn()
            {
                vatDueSales = calculator.Box1,
                vatDueAcquisitions = calculator.Box2,
                totalVatDue = calculator.Box3,
                vatReclaimedCurrPeriod = calculator.Box4,
                netVatDue = Math.Abs(calculator.Box5),
                totalValueSalesExVAT = Math.Round(calculator.Box6, 0, MidpointRounding.AwayFromZero),
                totalValuePurchasesExVAT = Math.Round(calculator.Box7, 0, MidpointRounding.AwayFromZero),
                totalValueGoodsSuppliedExVAT = Math.Round(calculator.Box8, 0, MidpointRounding.AwayFromZero),
                totalAcquisitionsExVAT = Math.Round(calculator.Box9, 0, MidpointRounding.AwayFromZero),
                ObligationId = calculator.ObligationId
            };
        }

    }
}
