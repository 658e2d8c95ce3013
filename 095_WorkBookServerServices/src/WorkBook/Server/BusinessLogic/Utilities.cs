using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using WorkBook.Utility;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.BusinessLogic
{
    /// <summary>
    /// Static helpers of the domain services: connection strings, messages, version and build,
    /// date texts, copying entities and turning entities into queryables.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// The connection string of the request (see MultiHosting.GetConnectionString).
        /// </summary>
        public static string GetConnectionString(bool withUsername = true, bool ignoreMultihosting = true)
        {
            return MultiHosting.GetConnectionString(withUsername, ignoreMultihosting);
        }

        /// <summary>
        /// The message text of that id in the current user's interface language (dbo.GetMsgTxt).
        /// </summary>
        public static string GetMessageByID(int messageID)
        {
            using (var context = new UtilityDataClassesDataContext(GetConnectionString(true, false)))
            {
                return context.GetMsgTxt(messageID, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID);
            }
        }

        /// <summary>
        /// The version of the application server's assembly.
        /// </summary>
        public static Version GetAppVersion()
        {
            return typeof(Utilities).Assembly.GetName().Version;
        }

        public static bool IsDebugBuild()
        {
#if DEBUG
            return true;
#else
            return false;
#endif
        }

        /// <summary>
        /// Null or empty text gives null; other text is parsed with the invariant culture (the
        /// client writes it so) and only the date is kept.
        /// </summary>
        public static DateTime? ConvertStringToDate(string date)
        {
            if (string.IsNullOrEmpty(date))
                return null;
            else
                return DateTime.Parse(date, CultureInfo.InvariantCulture).Date;
        }

        /// <summary>
        /// Copies all public properties of <paramref name="obj"/> to <paramref name="copyNewObject"/>
        /// when both are of the same type.
        /// </summary>
        public static void SetProperties(object copyNewObject, object obj)
        {
            var t = copyNewObject.GetType();
            var otype = obj.GetType();
            if (t == otype)
            {
                foreach (var pinfo in otype.GetProperties())
                {
                    object value = pinfo.GetValue(obj, null);
                    pinfo.SetValue(copyNewObject, value, null);
                }
            }
        }

        /// <summary>
        /// A queryable of the one entity; empty for null.
        /// </summary>
        public static IQueryable<T> EntityToIQueryable<T>(T entity)
        {
            return (entity == null ? new T[0] : new[] { entity }).AsQueryable();
        }

        public static IQueryable<TResult> ApplyActionToIQueryable<TSource, TResult>(this IQueryable<TSource> source, Func<TSource, TResult> action)
        {
            return source.AsEnumerable().Select(action).ToList().AsQueryable();
        }

        public static IEnumerable<TResult> ApplyActionToCollection<TSource, TResult>(IEnumerable<TSource> source, Func<TSource, TResult> action)
        {
            return source.Select(action).ToList();
        }

        /// <summary>
        /// The storage provider of that id (dbo.StorageProvider) on the request's database, made by 097's StorageManager
        /// from its class name and settings; null when no provider has that id (as the development service's own lookup).
        /// Written from its callers, which read each operation's result.
        /// </summary>
        public static WorkBook.StorageProvider.Base.BaseStorageProvider GetStorageProvider(int providerId)
        {
            using (var context = new WorkBook.Server.Services.StorageProvider.StorageProviderDataClassesDataContext(GetConnectionString(true, false)))
            {
                var dbSp = context.DBStorageProviders.SingleOrDefault(x => x.StorageProviderId == providerId);
                if (dbSp == null)
                    return null;

                var settings = context.DBStorageProviderSettings.Where(x => x.StorageProviderId == providerId).ToDictionary(x => x.SettingName, x => x.SettingValue);
                return WorkBook.StorageProvider.StorageManager.CreateStorageProvider(dbSp.ClassName, settings, true);
            }
        }

        /// <summary>
        /// Sends a plain-text mail from <paramref name="from"/> through 006's Mailer on the request's database (its SMTP
        /// or OAuth2 settings and log). Written from its callers, which count the mail as sent unless this throws: a
        /// mail that the Mailer could not send throws with the Mailer's error text.
        /// </summary>
        public static void SendMail(string to, string subject, string body, string from)
        {
            var error = new Mailer().SendMail(new[] { to }, subject, body, GetConnectionString(true, false), key => System.Configuration.ConfigurationManager.AppSettings[key], fromAddress: from).GetAwaiter().GetResult();
            if (error != null)
                throw new InvalidOperationException(error);
        }

        /// <summary>
        /// The site-relative address of one of the placeholder pictures in the site's <c>Images/Dummy</c> folder, chosen
        /// at random among those whose number (their place in name order) is not in <paramref name="excluded"/>; null when
        /// none is left. Written from its caller (the signed-in user's DummyPictureUrl).
        /// </summary>
        public static string GetRandomDummyImageFileUrl(List<int> excluded)
        {
            string folder = System.Web.Hosting.HostingEnvironment.MapPath("~/Images/Dummy");
            if (folder == null || !System.IO.Directory.Exists(folder))
                return null;
            var files = System.IO.Directory.GetFiles(folder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                .Select((file, number) => new { file, number }).Where(x => !excluded.Contains(x.number)).ToList();
            return files.Count == 0 ? null : "Images/Dummy/" + System.IO.Path.GetFileName(files[new Random().Next(files.Count)].file);
        }
    }
}
