namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    /// <summary>
    /// The kind of resource a CallaNo resource code is mapped to (052's mapCallaNoResources); only suppliers are
    /// mapped. No file shows its value: one of its own.
    /// </summary>
    public enum CallaNoResourceType
    {
        Supplier = 1
    }
}
