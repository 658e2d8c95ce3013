// Price list entities of other designer states that came in once the other end gained its link (the
// client's associations): the job list's Pricelist (Job_Pricelist) and the price list setup's presentation layers
// (Pricelist_PricelistPresentationLayer), and the subscription customer's Cust (SubsCust_Cust). LINQ to SQL maps the
// two ends of each as one pair.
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
    
        [Fact]
        public void A_price_list_holds_its_presentation_layers()
        {
            var model = new AttributeMappingSource().GetModel(typeof(WorkBook.Server.Services.Setup.PriceList.PriceListDataClassesDataContext));

            var layers = model.GetMetaType(typeof(WorkBook.Server.Services.Setup.PriceList.Pricelist)).Associations.Single(a => a.ThisMember.Name == "PricelistPresentationLayers");

            Assert.Equal(typeof(WorkBook.Server.Services.Setup.PriceList.PricelistPresentationLayer), layers.OtherType.Type);
            Assert.Equal("Pricelist", layers.OtherMember.Name);
            Assert.True(layers.IsMany);
        }
    
        [Fact]
        public void A_subscription_customer_and_its_customer_are_one_pair()
        {
            var model = new AttributeMappingSource().GetModel(typeof(WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDataClassesDataContext));

            var cust = model.GetMetaType(typeof(WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsCust)).Associations.Single(a => a.ThisMember.Name == "Custs");

            Assert.Equal(typeof(WorkBook.Server.Services.FinanceAdministrator.Subscription.Cust), cust.OtherType.Type);
            Assert.Equal("SubsCust", cust.OtherMember.Name);
            Assert.False(cust.IsMany);
        }
    }
}
