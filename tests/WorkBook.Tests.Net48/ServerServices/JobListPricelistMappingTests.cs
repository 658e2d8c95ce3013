// The job list's price list (095's JobList Pricelist, which came in with issue #29 once the job list Job gained its
// Pricelist link, the client's Job_Pricelist association): LINQ to SQL maps the two ends as one pair.
using System.Data.Linq.Mapping;
using System.Linq;
using WorkBook.Server.Services.JobBook.JobList;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobListPricelistMappingTests
    {
        [Fact]
        public void The_job_and_its_price_list_are_one_association()
        {
            var model = new AttributeMappingSource().GetModel(typeof(JobListDataClassesDataContext));

            var pricelist = model.GetMetaType(typeof(Job)).Associations.Single(a => a.ThisMember.Name == "Pricelist");

            Assert.Equal(typeof(Pricelist), pricelist.OtherType.Type);
            Assert.Equal("Job", pricelist.OtherMember.Name);
            Assert.True(pricelist.OtherMember.Association.IsForeignKey);
        }
    }
}
