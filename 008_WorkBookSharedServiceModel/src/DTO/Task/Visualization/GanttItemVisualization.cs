/*
 * Describes one Gantt chart item, which links to its parent when its Parent string matches another
 * item's Id string. Its dates and duration are nullable, and its colours come from ColorData and
 * TextColor.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    public class GanttItemVisualization
    {
        public String Id { get; set; }
        public String Text { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public GanttItemType Type { get; set; }
        public String Data { get; set; }
        public String Parent { get; set; }
        public ObjectReferenceIconColorSchemeSVGDTO ColorData { get; set; }
        public string TextColor { get; set; }
        public Int32? Duration { get; set; }
        public String Extra { get; set; }
  }
}
