/*
 * Enumerates four client states: Online, Offline, Restarting and Dead.
 */
namespace WorkBook.Client
{
    public enum ApplicationState
    {
        Online,
        Offline,
        Restarting,
        Dead
    }
}
