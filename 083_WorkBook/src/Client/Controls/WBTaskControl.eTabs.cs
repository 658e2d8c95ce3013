namespace WorkBook.Client.Controls
{
    public partial class WBTaskControl
    {
        /// <summary>
        /// Written from its caller (TaskHelper's ticket conversion opens the card "on the Relations tab" through
        /// JumpTo((int)eTabs.Relations); no file holds it). The value is one that JumpTo maps: 8, the Job tab that shows
        /// the task's job (own value: no file shows it).
        /// </summary>
        public enum eTabs
        {
            Relations = 8
        }
    }
}
