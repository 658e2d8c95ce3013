namespace WorkBook.Client.Views.Todo_Book.Approval
{
    // Names that the personal calendar uses and no file holds (written from its caller, PersonalCalendar).

    /// <summary>
    /// Basic setting ids (EnumMessageBasicSettingHelper.GetBasicSetting) that the calendar reads. A basic setting id is its
    /// system variable's number: ETCFunctionality is 008's SystemVariableEnum.ETCEnabled (1345); the quick task and the
    /// task responsible's calendar access settings have no number in the tree: values of their own.
    /// </summary>
    public enum SetBasicMsgId
    {
        ETCFunctionality = 1345,
        AllowQuickTask = 9361,
        PersonalCalOpenForTaskResp = 9362
    }

    /// <summary>
    /// The values of the ETC setting (SetBasicMsgId.ETCFunctionality) under which an excess of a task's hours is refused:
    /// 008's ETCEnabled gives IfJobIsBillable 1 and Always 2.
    /// </summary>
    public static class EnumValue
    {
        public const int ETC_HrsSetByTaskResponsibleOnlyIfJobIsBillable = 1;
        public const int ETC_HrsSetByTaskResponsibleOnlyForBillable = 2;
    }

    /// <summary>The user account types the calendar compares with (008's ResourceUserAccountTypeEnum: Supervisor 1).</summary>
    public enum EnumAccountType
    {
        WorkBookSupervisor = 1
    }

    /// <summary>The reference types of the tags the calendar adds (the tree's tag references give 1 for tasks).</summary>
    public enum EnumProcessApp
    {
        TaskScheduling = 1
    }
}
