/*
 * Holds, for one task, its optional scrum sprint and sprint configuration ids and a list of task
 * progress status ids; it has no table mapping or route, and the list stays null until assigned.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceModel = WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
	public class ConfigurationStatusPerTaskVisualization
	{
		public Int32 TaskId { get; set; }
		public Int32? ScrumSprintId { get; set; }
		public Int32? ScrumSprintConfigurationId { get; set; }
		public List<Int32> TaskProgressStatusIds { get; set; }

	}
}
