// Written for the calendar sync (010 CalendarSync/Facade): the calendar provider a resource's calendar import type
// (Ress.CalendarImportType, an int column) names; Facade casts the column to it and starts that provider. Values from
// Facade's own filters: type 1 goes with the Google OAuth provider, 2 with the Exchange login (import user,
// password), 3 with the Microsoft OAuth provider, 4 is the older Microsoft sign-in of CalendarSyncSetting.
namespace WorkBook.Utility.Calendar
{
    public enum CalendarProvider
    {
        Gmail = 1,
        Exchange = 2,
        Azure = 3,
        AzureOld = 4
    }
}
