// How a client view takes a value from its address (099's ReflectionHelper.SetPropertyValue, as BaseViewInfo fills
// the view's property from an address parameter): an empty parameter leaves a whole-number property empty, not 0.
using Infrastructure.Helper;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class ReflectionHelperTests
    {
        public class JobView
        {
            public int? JobId { get; set; }
        }

        [Fact]
        public void An_empty_value_leaves_a_nullable_number_empty()
        {
            var view = new JobView { JobId = 7 };

            ReflectionHelper.SetPropertyValue(view, "JobId", null);

            Assert.Null(view.JobId);
        }
    }
}
