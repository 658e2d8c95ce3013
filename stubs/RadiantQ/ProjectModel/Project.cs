// Stand-in for RadiantQ's project model (RadiantQ.ProjectModel): a project of tasks read from and written to the
// project XML format (Project/Tasks/Task with UID, ID, Name, OutlineLevel, Start, Finish, Duration, Work,
// PercentComplete and predecessor links), with the top task above the tasks' outline tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace RadiantQ.ProjectModel
{
    public class Project
    {
        private static readonly XNamespace ProjectNs = "http://schemas.microsoft.com/project";
        private XDocument document;

        public Project()
        {
            Tasks = new List<ProjectTask>();
            TopProjectTask = new ProjectTask(this) { TaskName = "Project", IndentLevel = -1 };
        }

        public IList<ProjectTask> Tasks { get; private set; }

        /// <summary>The summary task above every task of the project.</summary>
        public ProjectTask TopProjectTask { get; private set; }

        /// <summary>Reads a project from its XML; the tasks it holds become the project's tasks.</summary>
        public static Project FromStream(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            var project = new Project { document = XDocument.Load(stream) };
            var root = project.document.Root;
            var ns = root.Name.Namespace;
            var tasks = root.Element(ns + "Tasks");
            if (tasks != null)
            {
                foreach (var element in tasks.Elements(ns + "Task"))
                {
                    var task = project.CreateTask();
                    task.ID = ReadInt(element, ns + "UID");
                    task.TaskName = (string)element.Element(ns + "Name");
                    task.IndentLevel = Math.Max(0, ReadInt(element, ns + "OutlineLevel") - 1);
                    task.StartDate = ReadDate(element, ns + "Start");
                    task.PreferredStartTime = task.StartDate;
                    task.FinishDate = ReadDate(element, ns + "Finish");
                    task.Duration = ReadSpan(element, ns + "Duration");
                    task.Effort = ReadSpan(element, ns + "Work");
                    task.ProgressPercent = ReadInt(element, ns + "PercentComplete");
                    project.Tasks.Add(task);
                }
            }
            return project;
        }

        public ProjectTask CreateTask()
        {
            return new ProjectTask(this);
        }

        /// <summary>The outline children of a task: the tasks one level deeper that follow it before the next task of its level.</summary>
        internal IEnumerable<ProjectTask> ChildrenOf(ProjectTask parent)
        {
            int start = parent == TopProjectTask ? 0 : Tasks.IndexOf(parent) + 1;
            if (parent != TopProjectTask && start == 0)
            {
                yield break;
            }
            for (int i = start; i < Tasks.Count; i++)
            {
                var task = Tasks[i];
                if (task.IndentLevel <= parent.IndentLevel)
                {
                    yield break;
                }
                if (task.IndentLevel == parent.IndentLevel + 1)
                {
                    yield return task;
                }
            }
        }

        /// <summary>Writes the project with its tasks (in order, outline levels and predecessor links by 1-based index) as project XML.</summary>
        public void SaveTo(Stream stream)
        {
            XNamespace ns = document != null ? document.Root.Name.Namespace : ProjectNs;
            var root = document != null ? new XElement(document.Root) : new XElement(ns + "Project");
            root.Elements(ns + "Tasks").Remove();
            var tasks = new XElement(ns + "Tasks");
            for (int i = 0; i < Tasks.Count; i++)
            {
                var task = Tasks[i];
                var element = new XElement(ns + "Task",
                    new XElement(ns + "UID", task.ID.ToString(CultureInfo.InvariantCulture)),
                    new XElement(ns + "ID", (i + 1).ToString(CultureInfo.InvariantCulture)),
                    new XElement(ns + "Name", task.TaskName ?? string.Empty),
                    new XElement(ns + "OutlineLevel", (task.IndentLevel + 1).ToString(CultureInfo.InvariantCulture)),
                    new XElement(ns + "Start", task.StartDate.ToString("s", CultureInfo.InvariantCulture)),
                    new XElement(ns + "Finish", task.FinishDate.ToString("s", CultureInfo.InvariantCulture)),
                    new XElement(ns + "Duration", XmlConvert.ToString(task.Duration)),
                    new XElement(ns + "Work", XmlConvert.ToString(task.Effort)),
                    new XElement(ns + "PercentComplete", ((int)Math.Round(task.ProgressPercent)).ToString(CultureInfo.InvariantCulture)),
                    new XElement(ns + "Summary", ChildrenOf(task).Any() ? "1" : "0"));
                foreach (int predecessor in task.PredecessorNumbers())
                {
                    if (predecessor >= 1 && predecessor <= Tasks.Count)
                    {
                        element.Add(new XElement(ns + "PredecessorLink",
                            new XElement(ns + "PredecessorUID", Tasks[predecessor - 1].ID.ToString(CultureInfo.InvariantCulture)),
                            new XElement(ns + "Type", "1")));
                    }
                }
                tasks.Add(element);
            }
            root.Add(tasks);
            new XDocument(new XDeclaration("1.0", "utf-8", null), root).Save(stream);
        }

        private static int ReadInt(XElement element, XName name)
        {
            int value;
            var child = element.Element(name);
            return child != null && int.TryParse(child.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static DateTime ReadDate(XElement element, XName name)
        {
            DateTime value;
            var child = element.Element(name);
            return child != null && DateTime.TryParse(child.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : DateTime.MinValue;
        }

        private static TimeSpan ReadSpan(XElement element, XName name)
        {
            var child = element.Element(name);
            if (child == null || string.IsNullOrEmpty(child.Value))
            {
                return TimeSpan.Zero;
            }
            try
            {
                return XmlConvert.ToTimeSpan(child.Value);
            }
            catch (FormatException)
            {
                return TimeSpan.Zero;
            }
        }
    }
}
