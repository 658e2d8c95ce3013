/*
 * Outcome of one provider check. Success, Error and Warning are separate flags, and this class
 * does not keep them mutually exclusive.
 */
namespace WorkBook.StorageProvider.Abstractions.Tests
{
    public class StorageProviderTestResult
    {
        public string Name { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
        public bool Error { get; set; }
        public bool Warning { get; set; }
        public string SuggestedFix { get; set; }
        public string SuggestedFixUrl { get; set; }
    }
}
