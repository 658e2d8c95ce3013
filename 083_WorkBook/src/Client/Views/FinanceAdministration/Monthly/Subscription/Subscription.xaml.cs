/*
 * Declares marks as bit flags, each a distinct power of two, so marks combine with bitwise OR:
 * Subs | Comp gives 5.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    internal enum EMark
    {
        Subs = 1,
        Cust = 2,
        Comp = 4,
        Account = 8,
        AccGroup = 16,
        Lang = 32,
        Currency = 64,
        VAT = 128,
        Paymod = 256,
        Payterm = 512,
        Interval = 1024,
        SubDebtor = 2048
    }
}
