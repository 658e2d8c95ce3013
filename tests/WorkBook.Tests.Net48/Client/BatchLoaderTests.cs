// How a screen waits for its data in one batch (BatchLoader, as BudgetShareTab and AddressTab wait for their resource
// list's loader with WaitFor): a loader that has already finished does not hold the batch back.
extern alias client;

using client::WorkBook.Client.Helper;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class BatchLoaderTests
    {
        [Fact]
        public void A_batch_waiting_for_a_finished_loader_completes()
        {
            var finished = new BatchLoader();
            finished.Execute();
            var batch = new BatchLoader();
            bool completed = false;

            batch.WaitFor(finished);
            batch.Execute((sender, e) => completed = true);

            Assert.True(completed);
        }
    }
}
