/*
 * Defines three milestone periods, ThisMonth, LastMonth and YTD, numbered implicitly from zero.
 */
namespace WorkBook.Client.Views.Home.Widgets
{
    public enum MileStone
    {
        ThisMonth,
        LastMonth,
        YTD
    }
}
