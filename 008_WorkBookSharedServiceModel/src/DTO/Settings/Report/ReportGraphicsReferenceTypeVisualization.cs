namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    /// <summary>
    /// Plain id and name pair with no table mapping.
    /// </summary>
    public class ReportGraphicsReferenceTypeVisualization
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
