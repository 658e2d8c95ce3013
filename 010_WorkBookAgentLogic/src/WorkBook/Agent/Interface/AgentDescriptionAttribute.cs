// Written for the build: the attribute that exports an agent class as IAgent with its description as
// MEF metadata (the first commit lacks the WorkBook.Agent.Interface namespace).
using System;
using System.ComponentModel.Composition;

namespace WorkBook.Agent.Interface
{
    /// <summary>Exports the class as an <see cref="IAgent"/>; its properties become the export's metadata.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class AgentDescriptionAttribute : ExportAttribute, IAgentDescription
    {
        public AgentDescriptionAttribute()
            : base(typeof(IAgent))
        {
        }

        public string AgentName { get; set; }

        public string AgentFamily { get; set; }

        public string Version { get; set; }

        public string UniqueId { get; set; }

        public string StoredProcedure { get; set; }

        public object ExpireyDate { get; set; }

        public string HelpFileURL { get; set; }
    }
}
