namespace WorkBook.Client.Views.Setup.Document
{
    /// <summary>
    /// The message ids that the job folder archiving page hands to EnumMessageBasicSettingHelper as
    /// MessageBasicSetting.Messages.X (written from its caller; no file holds them or shows their ids): message ids of
    /// their own, from 71111.
    /// </summary>
    public static class MessageBasicSetting
    {
        public enum Messages
        {
            Please_select_at_least_one_job_ = 71111,
            Job_folder_archiving_in_progress___ = 71112,
            Please_wait_while__WorkBook_is_archiving_the_folders_of_the_selected_jobs_ = 71113,
            Archiving_the_folder_of_the_Job__0_ = 71114,
            The_job_folder__0__does_not_exist = 71115,
            Archiving_between_different_storage_providers_are_not_yet_implemented_ = 71116,
            Error_archiving_the_folder_of_the_Job__0_____1__Would_you_like_to_continue_ = 71117,
        }
    }
}
