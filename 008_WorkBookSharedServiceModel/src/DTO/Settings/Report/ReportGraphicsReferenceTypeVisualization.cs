/*
 * A plain shape with no key or column aliases that carries a reference type's name, display text,
 * numeric value and a query string.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    public class ReportGraphicsReferenceTypeVisualization
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string ReferenceTypeText { get; set; }

        public int ReferenceTypeValue { get; set; }

        public string ReferenceQuery { get; set; }
    }
}
