using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat
{
    /// <summary>
    /// Submit company VAT returns
    /// </summary>
    [Route("/finance/skat/returns/submit", "POST", Summary = "Submit VAT returns to SKAT")]
    public class SkatCompanyVatReturnSubmitRequest : IReturn<SkatVatReturnDto>
    {
        /// <summary>
        /// The id of the companys VAT return
        /// </summary>
        [ApiMember(Name = "SkatVatReturnId", ParameterType = "body", DataType = "integer",
            IsRequired = true, Description = "Id of the VAT return.")]
        public int SkatVatReturnId { get; set; }

        /// <summary>
        /// Output VAT.
        /// </summary>
        [ApiMember(Name = "OutputVat", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = true, Description = "Output VAT amount.")]
        public long OutputVat { get; set; }

        /// <summary>
        /// Input VAT.
        /// </summary>
        [ApiMember(Name = "InputVat", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = true, Description = "Input VAT amount.")]
        public long InputVat { get; set; }

        /// <summary>
        /// VAT page 2 point 1.
        /// </summary>
        [ApiMember(Name = "VatOnGoodsPurchase", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "VAT on goods purchased abroad (both the EU and third countries).")]
        public long? VatOnGoodsPurchase { get; set; }

        /// <summary>
        /// VAT page 2 point 2.
        /// </summary>
        [ApiMember(Name = "VatOnServicesPurchase", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "VAT on services purchased abroad subject to a reverse charge.")]
        public long? VatOnServicesPurchase { get; set; }

        /// <summary>
        /// VAT page 2 point 3, Box A - goods.
        /// </summary>
        [ApiMember(Name = "BoxAGoods", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "The value exclusive of VAT of goods purchased in other EU countries (EU purchases).")]
        public long? BoxAGoods { get; set; }

        /// <summary>
        /// VAT page 2 point 3, Box A - services.
        /// </summary>
        [ApiMember(Name = "BoxAServices", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "The value exclusive of VAT on services purchased in other EU countries.")]
        public long? BoxAServices { get; set; }

        /// <summary>
        /// VAT page 2 point 3, Box B - goods reported.
        /// </summary>
        [ApiMember(Name = "BoxBGoodsEUReportedToEuExVat", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = " The value of goods sold exclusive of VAT of other EU countries. To be reported top the \"EU sales exclusive of VAT system\".")]
        public long? BoxBGoodsEUReportedToEuExVat { get; set; }

        /// <summary>
        /// VAT page 2 point 3, Box B - goods not reported.
        /// </summary>
        [ApiMember(Name = "BoxBGoodsEUNotReportedToEuExVat", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "The value of, for example, installation and assembly, distance selling and new means of transport sold exclusive of VAT to other EU customers not registered for VAT. Not to be reported to the \"EU sales exclusive of VAT\" system.")]
        public long? BoxBGoodsEUNotReportedToEuExVat { get; set; }

        /// <summary>
        /// VAT page 2 point 3,Box B - services.
        /// </summary>
        [ApiMember(Name = "BoxBServices", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "The value of certain sales of services exclusive of VAT to other EU countries.")]
        public long? BoxBServices { get; set; }

        /// <summary>
        /// VAT page 2 point 3,Box C
        /// </summary>
        [ApiMember(Name = "BoxC", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "The value of other goods and services sold exclusive of VAT in Denmark, other EU countries and countries outside the EU.")]
        public long? BoxC { get; set; }

        /// <summary>
        /// Oil and bottled gas tax amount.
        /// </summary>
        [ApiMember(Name = "OilAndBottledGasTax", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "Oil and bottled gas tax.")]
        public long? OilAndBottledGasTax { get; set; }

        /// <summary>
        /// Electricity tax amount.
        /// </summary>
        [ApiMember(Name = "ElectricityTax", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "Electricity tax amount.")]
        public long? ElectricityTax { get; set; }

        /// <summary>
        /// Natural and town gas tax amount.
        /// </summary>
        [ApiMember(Name = "NaturalAndTownGasTax", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "Natural and town gas tax amount.")]
        public long? NaturalAndTownGasTax { get; set; }

        /// <summary>
        /// Coal tax amount.
        /// </summary>
        [ApiMember(Name = "CoalTax", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "Coal tax amount.")]
        public long? CoalTax { get; set; }

        /// <summary>
        /// CO2 tax amount.
        /// </summary>
        [ApiMember(Name = "CO2Tax", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "CO2 tax amount.")]
        public long? CO2Tax { get; set; }

        /// <summary>
        /// Water tax amount.
        /// </summary>
        [ApiMember(Name = "WaterTax", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = false, Description = "Water tax amount.")]
        public long? WaterTax { get; set; }

        /// <summary>
        /// Total amount.
        /// </summary>
        [ApiMember(Name = "Total", ParameterType = "body", DataType = "integer", Format = "int64",
            IsRequired = true, Description = "Total amount.")]
        public long Total { get; set; }
    }
}
