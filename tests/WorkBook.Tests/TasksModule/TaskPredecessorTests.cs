using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Tasks.Module.Services;
using Xunit;

namespace WorkBook.Tests.TasksModule
{
    /// <summary>
    /// 055's task link notation (TaskPredecessor): "12ss-3" is a start-to-start link from task 12 with a lag of -3
    /// days, written back as "12SS-3"; a bare number is a finish-to-start link without lag.
    /// </summary>
    public class TaskPredecessorTests
    {
        [Fact]
        public void The_link_notation_gives_the_parent_the_link_type_and_the_signed_lag()
        {
            var binding = TaskPredecessor.GetBinding("12ss-3", 7);
            var bare = TaskPredecessor.GetBinding("12", 7);

            Assert.Equal(12, binding.Parent);
            Assert.Equal(7, binding.Child);
            Assert.Equal(BindingType.start_to_start, binding.BindingType);
            Assert.Equal(-3, binding.Lag);
            Assert.Equal("12SS-3", binding.ToString());
            Assert.Equal(12, bare.Parent);
            Assert.Equal(BindingType.finish_to_start, bare.BindingType);
            Assert.Null(bare.Lag);
        }
    }
}
