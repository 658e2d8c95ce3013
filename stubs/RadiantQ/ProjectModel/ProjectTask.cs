// Stand-in for RadiantQ's project task (RadiantQ.ProjectModel): a task of a project with its dates, duration, effort,
// outline level and predecessors ("2,5": 1-based indices of the project's tasks); a summary task's dates are made to
// cover its children.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RadiantQ.ProjectModel
{
    public class ProjectTask
    {
        private readonly Project project;

        internal ProjectTask(Project project)
        {
            this.project = project;
        }

        public int ID { get; set; }

        public string TaskName { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime PreferredStartTime { get; set; }

        public DateTime FinishDate { get; set; }

        public TimeSpan Duration { get; set; }

        public TimeSpan Effort { get; set; }

        public int IndentLevel { get; set; }

        public double ProgressPercent { get; set; }

        public int SortOrder { get; set; }

        public string PredecessorIndices { get; set; }

        /// <summary>The finish from the start and the duration.</summary>
        public void UpdateFinish()
        {
            FinishDate = StartDate + Duration;
        }

        /// <summary>Makes every summary task below (and this one) start at its earliest child's start and finish at its latest child's finish.</summary>
        public void ValidateDates()
        {
            var children = project.ChildrenOf(this).ToList();
            if (children.Count == 0)
            {
                return;
            }
            foreach (var child in children)
            {
                child.ValidateDates();
            }
            StartDate = children.Min(x => x.StartDate);
            PreferredStartTime = StartDate;
            FinishDate = children.Max(x => x.FinishDate);
            Duration = FinishDate - StartDate;
            Effort = new TimeSpan(children.Sum(x => x.Effort.Ticks));
        }

        internal IEnumerable<int> PredecessorNumbers()
        {
            if (string.IsNullOrWhiteSpace(PredecessorIndices))
            {
                yield break;
            }
            foreach (var part in PredecessorIndices.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int value;
                // "3FS+2d": the leading digits are the index.
                var digits = new string(part.Trim().TakeWhile(char.IsDigit).ToArray());
                if (int.TryParse(digits, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                {
                    yield return value;
                }
            }
        }
    }
}
