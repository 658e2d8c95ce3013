namespace WorkBook.Shared.ServiceModel.Requests.Job.Material
{
    using System.Collections.Generic;
    using DTO.Job.Materials;
    using ServiceStack;

    /// <summary>
    /// Request for getting a job's materials
    /// </summary>
    [Route("/job/{JobId}/materials", Verbs = "GET", Summary = "Get a list of material calculations from the job")]
    public class MaterialsRequest : IReturn<List<MaterialCalculation>> 
    {
        /// <summary>
        /// Job id
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the materials")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Request for getting a job's materials
    /// </summary>
    [Route("/job/materials/customer", Verbs = "GET", Summary = "Get a list of material calculations from all or a specific customer")]
    public class MaterialCalculationCustomerRequest : IReturn<IEnumerable<MaterialCalculation>>
    {
        /// <summary> Customer id </summary>
        [ApiMember(Name = "CustomerId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The customer id to get material calculations for. Returns for all customers if no filter is applied")]
        public int? CustomerId { get; set; }
    }

    /// <summary>
    /// Request for a single material
    /// </summary>
    [Route("/job/{JobId}/material/{Id}", Verbs = "GET, DELETE", Summary = "Get or delete a specific material calculation")]
    public class MaterialRequest : IReturn<MaterialCalculation>
    {
        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material")]
        public int JobId { get; set; }

        /// <summary> Material calculation id </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Material id of the material")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for adding a material to a job
    /// </summary>
    [Route("/job/{JobId}/material", Verbs = "PUT", Summary = "Create a new material calculation")]
    public class MaterialNewRequest : IReturn<MaterialCalculation>
    {
        /// <summary> Currency id </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The currency id of the material")]
        public int CurrencyId { get; set; }

        /// <summary> Material group id </summary>
        [ApiMember(Name = "MaterialGroupId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The material group id of the material")]
        public int MaterialGroupId { get; set; }

        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Request for copying materials from one material to another
    /// </summary>
    [Route("/job/{JobId}/material/copy", Verbs = "PUT", Summary = "Copy a material calculation")]
    public class MaterialCopyRequest : IReturn<MaterialCalculation>
    {
        /// <summary> Copy method </summary>
        [ApiMember(Name = "CopyMethod", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The copy method")]
        public int CopyMethod { get; set; }

        /// <summary> Copy material id </summary>
        [ApiMember(Name = "CopyMaterialId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the material you're copying from, copies all if no value is provided")]
        public int? CopyMaterialId { get; set; }

        /// <summary> Copy job id </summary>
        [ApiMember(Name = "CopyJobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the job you're copying from")]
        public int CopyJobId { get; set; }

        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material")]
        public int JobId { get; set; }

        /// <summary> Currency material id </summary>
        [ApiMember(Name = "CurrentMatCalcId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the current material calculation")]
        public int CurrentMatCalcId { get; set; }
    }

    /// <summary>
    /// Request for copying price to or from a material calculation
    /// </summary>
    public class MaterialCopyToPriceOrInvoiceRequest : IReturn<List<MaterialCopyVisualization>>
    {
        /// <summary> Copy method </summary>
        [ApiMember(Name = "Method", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The copy method")]
        public int Method { get; set; }

        /// <summary> Scope Insert </summary>
        [ApiMember(Name = "Scope", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The scope (Insert all or current material costs)")]
        public int Scope { get; set; }

        /// <summary> Material calculation id </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the material calculation")]
        public int Id { get; set; }

        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material calculation")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Request for inserting copied price or invoice
    /// </summary>
    public class MaterialCopyToPriceOrInvoiceInsertRequest : IReturn<bool>
    {
        /// <summary> Lines to insert </summary>
        [ApiMember(Name = "LineData", IsRequired = true, DataType = "array", ParameterType = "Query", Description = "The lines to insert")]
        public List<MaterialCopyVisualization> LineData { get; set; }
    }

    /// <summary>
    /// Request for determining copy to price
    /// </summary>
    [Route("/job/{JobId}/material/{Id}/visualization/copy/price/{PriceId}", Verbs = "GET", Summary = "Get data to copy a material calculation to a price quote")]
    public class MaterialCopyToPriceVisualizationRequest : MaterialCopyToPriceOrInvoiceRequest
    {
        /// <summary> Price id </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the price you're copying to")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Request for determining copy to invoice
    /// </summary>
    [Route("/job/{JobId}/material/{Id}/visualization/copy/invoice/{InvoiceId}", Verbs = "GET", Summary = "Get data to copy a material calculation to an invoice")]
    public class MaterialCopyToInvoiceVisualizationRequest : MaterialCopyToPriceOrInvoiceRequest
    {
        /// <summary> Invoice id </summary>
        [ApiMember(Name = "InvoiceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the invoice you're copying to")]
        public int InvoiceId { get; set; }
    }

    /// <summary>
    /// Request for inserting material calculation to price
    /// </summary>
    [Route("/job/material/visualization/copy/price/{PriceId}", Verbs = "PUT", Summary = "Insert material calculation data to a price quote")]
    public class MaterialCopyToPriceInsertRequest : MaterialCopyToPriceOrInvoiceInsertRequest
    {
        /// <summary> Price id </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the price you're copying to")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Request for inserting material calculation to invoice
    /// </summary>
    [Route("/job/material/visualization/copy/invoice/{InvoiceId}", Verbs = "PUT", Summary = "Insert material calculation data to an invoice")]
    public class MaterialCopyToInvoiceInsertRequest : MaterialCopyToPriceOrInvoiceInsertRequest
    {

        /// <summary> Invoice id </summary>
        [ApiMember(Name = "InvoiceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the invoice you're copying to")]
        public int InvoiceId { get; set; }
    }

    /// <summary>
    /// Request for patching material
    /// </summary>
    [Route("/job/{JobId}/material", Verbs = "PATCH", Summary = "Update fields on a material calculation")]
    public class MaterialCalculationPatchRequest : IReturn<MaterialCalculation>
    {
        /// <summary> Patch JSON </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }

        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material calculation")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Gets a sale value from all materials on specified job.
    /// Currency must be specified.
    /// </summary>
    [Route("/job/{JobId}/materials/sale", Verbs = "GET", Summary = "Get materials sale value for a job.")]
    public class MaterialsSaleRequest : IReturn<decimal>
    {
        /// <summary> Gets or sets the job id. </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material calculation")]
        public int JobId { get; set; }

        /// <summary>Gets or sets the currency id</summary>
        [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material calculation")]
        public int? CurrencyId { get; set; }

        /// <summary>'M' sums the material lines only; other values take the lines of the job's own TimeAndMaterial.</summary>
        [ApiMember(Name = "TimeAndMaterial", IsRequired = false, DataType = "string", ParameterType = "Query", Description = "M for materials only")]
        public string TimeAndMaterial { get; set; }
    }

    /// <summary>
    /// Request for getting data about material calculations
    /// </summary>
    [Route("/job/{JobId}/material/{MaterialId}/data", Verbs = "GET", Summary = "Get a list of material calculations data")]
    public class MaterialDatasRequest : IReturn<List<MaterialCalculationData>>
    {
        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material")]
        public int JobId { get; set; }

        /// <summary> Material id </summary>
        [ApiMember(Name = "MaterialId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the material")]
        public int MaterialId { get; set; }
    }

    /// <summary>
    /// Request for getting data about a specific material calculation
    /// </summary>
    [Route("/job/{JobId}/material/{MaterialId}/data/{Id}", Verbs = "GET", Summary = "Get a specific material calculations data")]
    public class MaterialDataRequest : IReturn<MaterialCalculationData>
    {
        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the material")]
        public int JobId { get; set; }

        /// <summary> Material id </summary>
        [ApiMember(Name = "MaterialId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the material")]
        public int MaterialId { get; set; }

        /// <summary> The material calculation id </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the material data")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for patching material data
    /// </summary>
    [Route("/job/material/data", Verbs = "PATCH", Summary = "Update fields in a material calculation data")]
    public class MaterialCalculationDataPatchRequest : IReturn<MaterialCalculationData>
    {
        /// <summary> Patch JSON </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request for updating price according to price group
    /// </summary>
    [Route("/job/material/{Id}/costprice", Verbs = "POST", Summary = "Update cost and sales price in current material calculation data according to price list")]
    public class MaterialCalculationCostPriceRequest : IReturn<bool>
    {
        /// <summary> Material calculation id </summary>
        [ApiMember(Name = "Id", ParameterType = "path", IsRequired = true, Description = "Id of the material calculation", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for adding line(s) to a material calculation
    /// </summary>
    [Route("/job/{JobId}/material/{Id}/lines", Verbs = "PUT", Summary = "Insert new lines into a material calculation")]
    public class MaterialDataAddLinesRequest : IReturn<List<MaterialCalculationData>>
    {
        /// <summary> Stringified list of material calculation data ids</summary>
        [ApiMember(Name = "MaterialIdList", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "A list of stringified Ids to add to the material list")]
        public string MaterialIdList { get; set; }

        /// <summary> Material id </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the material")]
        public int Id { get; set; }

        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The job id of the material")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Request for deleting lines with zero quantity in material calculation data
    /// </summary>
    [Route("/job/{JobId}/material/{Id}/lines/zeroamount", Verbs = "DELETE", Summary = "Delete lines with zero quantity amount in a material calculation data")]
    public class MaterialCalculationZeroAmountRequest : IReturn<bool>
    {
        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", ParameterType = "path", IsRequired = true, Description = "Job id of the material calculation", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary> Material id </summary>
        [ApiMember(Name = "Id", ParameterType = "path", IsRequired = true, Description = "Id of the material calculation", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for deleting all lines in material calculation data
    /// </summary>
    [Route("/job/{JobId}/material/{Id}/lines/all", Verbs = "DELETE", Summary = "Delete all lines in a material calculationd data")]
    public class MaterialCalculationAllLinesRequest : IReturn<bool>
    {
        /// <summary> Job id </summary>
        [ApiMember(Name = "JobId", ParameterType = "path", IsRequired = true, Description = "Job id of the material calculation", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary> Material calculation id </summary>
        [ApiMember(Name = "Id", ParameterType = "path", IsRequired = true, Description = "Id of the material calculation", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for deleteing single material calculation line
    /// </summary>
    [Route("/job/material/line/{Id}", Verbs = "DELETE", Summary = "Delete a single line in a material calculationd data")]
    public class MaterialCalculationLineDeleteRequest : IReturn<bool>
    {
        /// <summary> Line id </summary>
        [ApiMember(Name = "Id", ParameterType = "path", IsRequired = true, Description = "Id of the selected line", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
