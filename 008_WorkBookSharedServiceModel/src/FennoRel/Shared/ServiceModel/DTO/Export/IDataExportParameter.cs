namespace WorkBook.Shared.ServiceModel.DTO.Export
{
   /// <summary>
   /// Internal contract for one export parameter row, holding its ids, names, control name and
   /// type, and the value as a string.
   /// </summary>
   internal interface IDataExportParameter
   {
      int Id { get; set; }
      int ExportId { get; set; }
      int ParameterId { get; set; }
      string ParameterName { get; set; }
      string ControlName { get; set; }
      string ControlType { get; set; }
      string ParameterValue { get; set; }
    }
}
