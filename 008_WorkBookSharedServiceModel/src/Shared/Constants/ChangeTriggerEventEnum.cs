namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Change events whose names are notification channels (091 CapacityUsedService.4 suppresses and sends on
	/// ToString() of its members, the channels "TaskResourceUpdated" and "JobKeyFiguresUpdated" that 055's TaskService
	/// names as strings). No file shows the values: values of their own.
	/// </summary>
	public enum ChangeTriggerEventEnum
	{
		TaskResourceUpdated = 1,
		JobKeyFiguresUpdated = 2
	}
}
