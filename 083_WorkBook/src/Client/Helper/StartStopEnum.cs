/*
 * Two-state marker, Started or Stopped. Started is zero and is therefore the default value.
 */
namespace WorkBook.Client.Helper
{
    public enum StartStopEnum
    {
        Started,
        Stopped
    }
}
