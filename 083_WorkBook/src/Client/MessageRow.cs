namespace WorkBook.Client
{
    /// <summary>
    /// Message ids that the mail sidebar names as MessageRow.X, the enum group of plan tasks that the Gantt tab names as
    /// EnumMessageModuleInfo.WbPlanTask, and the mail dialog's active-directory message. Written from their callers (no
    /// file of the first commit holds them); values of their own (messages from 70601 and 70701, the enum group 4701).
    /// </summary>
    public static class MessageRow
    {
        public const int SidebarMail_Add_Configuration_Missing_RTE_Config = 70601;
        public const int SidebarMail_Cant_Send_No_Receiver = 70602;
        public const int SidebarMail_Do_You_Wish_To_Continue_No_Subject = 70603;
        public const int SidebarMail_Do_You_Wish_To_Delete_mails = 70604;
        public const int SidebarMail_Do_You_Wish_To_Send_Mails = 70605;
        public const int SidebarMail_Mail_Settings_Not_Valid = 70606;
        public const int SidebarMail_Sending = 70607;
    }

    public static class EnumMessageModuleInfo
    {
        public const int WbPlanTask = 4701;
    }

    public static class active_directory_exception_no
    {
        public const int activedirectory_exists = 70701;
    }
}
