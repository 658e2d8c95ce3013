/*
 * Lets signed-in employees read the activated languages and the notification mail texts. It also
 * stages text inserts, updates and deletes for the change set, and runs the procedure that fills
 * in missing texts for the current user.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.NotificationMailSetup
{
    /// <summary>
    /// The notification mail texts (the client's NotificationMailSetupDomainContext, NotificationMailSetup view): the
    /// activated languages, the texts and their edits, and the initialization of missing texts through
    /// dbo.NotificationMailTextInitialize.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class NotificationMailSetupDomainService : WorkBookDomainService<NotificationMailSetupDataClassesDataContext>
    {
        public IQueryable<Lang> GetActiveLanguage()
        {
            // An inner join: a language without an activation row is left out, and one with two
            // activation rows appears twice.
            return from l in this.DataContext.Langs
                   join a in this.DataContext.LanguageActivateds on l.LCID equals a.LCID
                   orderby l.LangName
                   select l;
        }

        public IQueryable<NotificationMailText> GetNotificationMailText()
        {
            // Returns every text for every language and reference type. Any filtering comes from
            // the query the client composes.
            return this.DataContext.NotificationMailTexts;
        }

        public void InsertNotificationMailText(NotificationMailText notificationMailText)
        {
            this.DataContext.NotificationMailTexts.InsertOnSubmit(notificationMailText);
        }

        public void UpdateNotificationMailText(NotificationMailText currentNotificationMailText)
        {
            // Attaching with the client's original lets LINQ to SQL compare the two and update
            // only the changed columns.
            this.DataContext.NotificationMailTexts.Attach(currentNotificationMailText, this.ChangeSet.GetOriginal(currentNotificationMailText));
        }

        public void DeleteNotificationMailText(NotificationMailText notificationMailText)
        {
            this.DataContext.NotificationMailTexts.Attach(notificationMailText);
            this.DataContext.NotificationMailTexts.DeleteOnSubmit(notificationMailText);
        }

        // Saves a text as an update does, where the change set's update has not attached it already.
        [Update(UsingCustomMethod = true)]
        public void SaveNotificationMailTextEx(NotificationMailText currentNotificationMailText)
        {
            // A null original state means the context does not track this text yet. A text that is
            // already attached is left alone, since attaching it again would fail.
            if (this.DataContext.NotificationMailTexts.GetOriginalEntityState(currentNotificationMailText) == null)
            {
                this.DataContext.NotificationMailTexts.Attach(currentNotificationMailText, this.ChangeSet.GetOriginal(currentNotificationMailText));
            }
        }

        [Invoke]
        public void NotificationMailTextInitialize()
        {
            // Zero from the procedure means success; any other value is passed on as an error id.
            int errorId = this.DataContext.NotificationMailTextInitialize(CurrentUser.UserID);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
