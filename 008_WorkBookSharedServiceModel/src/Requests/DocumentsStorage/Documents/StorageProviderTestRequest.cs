/*
 * Describes a GET that runs a selected set of tests against one storage provider inside a given
 * directory. It returns an array of StorageProviderTestResult.
 */
using ServiceStack;
using WorkBook.StorageProvider.Abstractions.Tests;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/provider/test",
        Verbs = "GET",
        Summary = "Tests a single storage provider")]
    public class StorageProviderTestRequest : IReturn<StorageProviderTestResult[]>
    {
        [ApiMember(
            Name = "Id",
            DataType = "integer", 
            Format = "int32",
            IsRequired = true,
            Description = "Id of storage provider to test.")]
        public int Id { get; set; }
        /// <summary>
        /// StorageProviderTestCase comes from the storage provider abstractions library and chooses
        /// which tests run.
        /// </summary>
        [ApiMember(
            Name = "TestCases",
            DataType = "TestCase",
            IsRequired = true,
            Description = "An object containing flags of what tests to run.")]
        public StorageProviderTestCase TestCases { get; set; } 
        /// <summary>
        /// The tests are run inside this directory.
        /// </summary>
        [ApiMember(
            Name = "TestDirectory",
            DataType = "string",
            IsRequired = true,
            Description = "Directory in which to perform tests")]
        public string TestDirectory { get; set; }  
    }
}
