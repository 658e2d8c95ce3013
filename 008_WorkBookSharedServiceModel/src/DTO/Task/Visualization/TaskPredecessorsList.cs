/*
 * Describes the dependency links of a task. A TaskPredecessorsList pairs a task with Binding lists
 * for its source and target side. Each Binding joins a parent and a child task by a link type and
 * an optional lag, and Binding.ToString renders one link in short form.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [DatabaseTable(false)]
    public class TaskPredecessorsList
    {
        public List<Binding> SourceTaskIds { get; set; }
        public List<Binding> TargetTaskIds { get; set; }
        public Task Task { get; set; }
    }

    [DatabaseTable(false)]
    public class Binding
    {
        public int Child { get; set; }
        public string ChildTaskName { get; set; }
        public int Parent { get; set; }
        public string ParentTaskName { get; set; }
        public BindingType BindingType { get; set; }
        public int? Lag { get; set; }
        public Task ParentTask { get; set; }
        public Task ChildTask { get; set; }

        /// <summary>
        /// The result is the parent id, then a two-letter type code, then the signed lag. Parent 42
        /// with finish_to_start and Lag 3 gives "42FS+3", start_to_start with Lag -2 gives
        /// "42SS-2", and an unlisted type leaves the code empty.
        /// </summary>
        public override string ToString()
        {
            string descr = "";
            switch (this.BindingType)
            {
                case BindingType.finish_to_start:
                    descr = "FS";
                    break;
                case BindingType.start_to_start:
                    descr = "SS";
                    break;
                case BindingType.finish_to_finish:
                    descr = "FF";
                    break;
                case BindingType.start_to_finish:
                    descr = "SF";
                    break;
            }

            string diffDescr = "";
            // A zero lag is skipped because "+#;-#" would print a lone "+" for it, and a null lag
            // also adds nothing, so Lag 0 gives "42FS".
            if (this.Lag.HasValue && this.Lag != 0)
            {
                diffDescr = this.Lag.Value.ToString("+#;-#");
            }

            return this.Parent + descr + diffDescr;
        }
    }

}
