/*
 * The timer states None, Start and Stop are 0 to 2, so None is the default.
 */
namespace WorkBook.Server.Shared
{
    #region Enums
    public enum TaskTrafficTimerStatus
    {
        None,
        Start,
        Stop
    }
    #endregion
}
