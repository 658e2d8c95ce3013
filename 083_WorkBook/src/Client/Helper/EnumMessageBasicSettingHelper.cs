/*
 * Loads and caches, per interface language, the message texts, enum lists and translations the
 * client reads, along with the basic and resource settings held in one shared domain context.
 * LoadData throws away the cached copies when the client version changes. It then reads what is
 * still cached from isolated storage, along with each cache's last-update timestamp. It returns a
 * batch loader whose queries ask the server only for rows newer than those timestamps. The
 * Completed handler merges the returned rows into the in-memory copies and writes them back, and
 * every lookup method reads from these static fields, so lookups depend on that batch having
 * completed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Helper
{
    public static class EnumMessageBasicSettingHelper
    {
        /// <summary>
        /// Message ids that the resource search screens name as EnumMessageBasicSettingHelper.Messages.X and read through
        /// GetMessage(int). Written from their callers (no file holds them); values of their own.
        /// </summary>
        public static class Messages
        {
            public const int PleseAddExpressionFirst = 71231;
            public const int PleaseFirstSelectAnItem = 71232;
            public const int AreYouSureToDeleteThisItem = 71233;
            public const int AreYouSureToDeleteThisCriteria = 71234;
            public const int SearchListLockedToOwner = 71235;
        }

        /// <summary>
        /// Basic setting ids that the screens name as enBasicSettingType.X and read through GetBasicSetting(int) (written from
        /// their callers; no file holds them). A basic setting id is its system variable's number (BasicSetting.CountryStateCounties
        /// 700 is 008's SystemVariableEnum.ShowStateAndCounty), so Enum_UsingPaymentPlan, the pipeline forecast's "payment plans
        /// are used" switch, is SystemVariableEnum.UsePaymentPlans, 1644.
        /// </summary>
        public enum enBasicSettingType
        {
            Enum_UsingPaymentPlan = 1644
        }

        /// <summary>
        /// Basic setting ids that the material move window names as MessageBasicSettingId.X (written from its caller; no file
        /// holds them): AlwaysRecordStatusAndPriceUpdates, whose "1" makes the move date editable: 9302 (own value).
        /// </summary>
        public enum MessageBasicSettingId
        {
            AlwaysRecordStatusAndPriceUpdates = 9302
        }

        // Ids that the resource book and settings screens name as EnumMessageBasicSettingHelper.X (written from their
        // callers; no file holds them). Ids the tree shows are taken from it (the resource types are enum list 54, as the
        // profile search dialog reads them; the account types list 4153, 008's WBEnumsEnum.UserAccountTypes); the others
        // are values of their own (lists from 9341, messages from 70261).

        /// <summary>Enum lists of the resource book: the create menu's resource tabs and the resource types.</summary>
        public enum CategorySource
        {
            ResourceTypeSource = 54,
            ResourceTabMastersSource = 9341
        }

        /// <summary>Enum lists of the resource filter: the statuses it offers (TimeAbsence).</summary>
        public enum EnumDescrMessageBasicSettingTypes
        {
            TimeAbsence = 9342
        }

        /// <summary>Enum lists of the access role choice: the account types.</summary>
        public enum EnumGroupIds
        {
            AccountTypes = 4153
        }

        /// <summary>The account types of the access role choice that need no access role.</summary>
        public enum EnumMessageBasicSettingIds
        {
            EmployeeWithOutAccount = 9343,
            Custom = 9344
        }

        /// <summary>
        /// Enum tables the job menus ask for their choices: Settings_JobStatus_1 is the job statuses' table (33, as
        /// BasicCode.EnumMasterDataType.JobStatus and ApprovalNames.EnumTableEnum.JobStatus).
        /// </summary>
        public enum QuestionSubject
        {
            Settings_JobStatus_1 = 33
        }

        /// <summary>
        /// Enum lists of the basic settings page: OtherConfigGroup, the setting tags its filter offers (a tag's value is the
        /// tag id that GetSetUpBasicSetting filters by): 9346 (own value; EnumEnumDescr.Resource_ResGender holds 9345).
        /// </summary>
        public static class EnumClassConfigGroup
        {
            public const int OtherConfigGroup = 9346;
        }

        /// <summary>Messages of the approval setup and the location dialog.</summary>
        public static class EnumErrorCode
        {
            public const int InfoAction_UpdateApproval = 70261;
            public const int AskAction_ApprovalOverWrite = 70262;
            public const int AddLocationDlg_NumbericKMDsitance2 = 70263;
        }

        /// <summary>
        /// Message ids that the project posting page names as EnumMessageBasicSettingHelper.XFinanceAdministratorMessage.X,
        /// XWorkBookGeneralMessage.X and XWorkBookMessage.X and reads through GetMessage (written from its caller; no file
        /// holds them): values of their own from 71301.
        /// </summary>
        public static class XFinanceAdministratorMessage
        {
            public const int XF_ProjectPostingConfirmPosting = 71301;
            public const int XF_ProjectPostingFinishedPosting = 71302;
            public const int XF_LedgerProjectPostingResetRunningAllowed = 71303;
            public const int XF_LedgerProjectPostingConfirmResetRunningPosting = 71304;
            public const int XF_LedgerProjectPostingResetRunningWasSuccessful = 71305;
        }

        /// <summary>General message ids of the project posting page's remarks (see XFinanceAdministratorMessage).</summary>
        public static class XWorkBookGeneralMessage
        {
            public const int XBTitleJobsNonapprovedInprocessOrOpen = 71306;
            public const int XBTitleJobsNondateInregistrationperiod = 71307;
        }

        /// <summary>Message ids of the project posting page's progress window (see XFinanceAdministratorMessage).</summary>
        public static class XWorkBookMessage
        {
            public const int XBProjectPostingInProgress = 71308;
        }

        /// <summary>Messages of the employee move dialog.</summary>
        public static class EnumMessageBasicSettingKey
        {
            public const int PleaseSelectAValueForCompany = 70264;
            public const int PleaseSelectAValueForDepartment = 70265;
        }

        #region BasicSettingEnum and Message Isolated Storage access
        /// <summary>
        ///  string format for isolated storage key
        ///  {0} language 
        /// </summary>
        private const string WorkBookMessagesIsolatedStorageKey = "WorkBookMessages{0}";
        /// <summary>
        /// Each formatted key serves twice: as the isolated-storage file name holding the data and
        /// as the ApplicationSettings key holding that data's last-update timestamp.
        /// </summary>
        private const string WorkBookEnumIsolatedStorageKey = "WorkBookEnums{0}";
        private const string WorkBookTranslationsIsolatedStorageKey = "WorkBookTranslations{0}";

        #endregion
        /// <summary>
        /// Thrown when a basic setting lookup, update or reload finds no matching row; the lookups
        /// wrap the exception raised by First as the inner exception.
        /// </summary>
        public class BasicSettingNotFoundException : System.Exception
        {
            public BasicSettingNotFoundException() : base() { }
            public BasicSettingNotFoundException(string message) : base(message) { }
            public BasicSettingNotFoundException(string message, System.Exception inner) : base(message, inner) { }
        }

        /// <summary>
        /// Thrown only by ReloadResourceSetting; GetRessSetting returns an empty string for a
        /// missing row instead.
        /// </summary>
        public class ResourceSettingNotFoundException : System.Exception
        {
            public ResourceSettingNotFoundException() : base() { }
            public ResourceSettingNotFoundException(string message) : base(message) { }
            public ResourceSettingNotFoundException(string message, System.Exception inner) : base(message, inner) { }
        }

        /// <summary>
        /// The batch in LoadData fills this context's BasicSettings, ResSettings, ErrorMessages,
        /// EnumDescrs and WorkBookTranslations. The setting methods below read, change, submit and
        /// refresh through it.
        /// </summary>
        private static ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        /// <summary>
        /// The enum cache is written and read with DataContractSerializer, while messages and
        /// translations use protobuf-net. Each file must be read with the serializer that wrote it.
        /// </summary>
        private static DataContractSerializer enumSerializer = new DataContractSerializer(typeof(List<EnumDescr>));
        /// <summary>
        /// Null until LoadData runs, so GetMessage throws a NullReferenceException if called
        /// earlier.
        /// </summary>
        private static Dictionary<int, string> workBookMessages;
        /// <summary>
        /// Null until a cached file is read or the server returns enums; GetEnumDescr and
        /// GetEnumDescByVal throw while it is null.
        /// </summary>
        private static List<EnumDescr> workBookEnums;

        #region Data Loading



        /// <summary>
        /// Load basic data needed by all accessible modules like messages and enums
        /// </summary> 
        public static BatchLoaderV2 LoadData()
        {
            // The interface language id fills {0}; for example, LCID 1030 gives
            // "WorkBookMessages1030", so each language has its own cache.
            string messagesIsolatedStorageKey = string.Format(WorkBookMessagesIsolatedStorageKey, WebContext.Current.User.InterfaceLCID);
            string translationIsolatedStorageKey = string.Format(WorkBookTranslationsIsolatedStorageKey, WebContext.Current.User.InterfaceLCID);
            string enumIsolatedStorageKey = string.Format(WorkBookEnumIsolatedStorageKey, WebContext.Current.User.InterfaceLCID);

            // Only Major.Minor.Build go into the stamp, so a change in Revision alone keeps the
            // caches.
            string dataVersion = String.Format("{0}.{1}.{2}", VersionHelper.ClientVersion.Major, VersionHelper.ClientVersion.Minor, VersionHelper.ClientVersion.Build);

            // On a version mismatch this removes the current interface language's three timestamps
            // and files, so the timestamp reads below find nothing and the queries fetch
            // everything again.
            IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("DataVersion") &&
                    (string)IsolatedStorageSettings.ApplicationSettings["DataVersion"] != dataVersion)
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove(messagesIsolatedStorageKey);
                    IsolatedStorageSettings.ApplicationSettings.Remove(translationIsolatedStorageKey);
                    IsolatedStorageSettings.ApplicationSettings.Remove(enumIsolatedStorageKey);
                    if (isolatedStorage.FileExists(messagesIsolatedStorageKey))
                    {
                        isolatedStorage.DeleteFile(messagesIsolatedStorageKey);
                    }
                    if (isolatedStorage.FileExists(translationIsolatedStorageKey))
                    {
                        isolatedStorage.DeleteFile(translationIsolatedStorageKey);
                    }
                    if (isolatedStorage.FileExists(enumIsolatedStorageKey))
                    {
                        isolatedStorage.DeleteFile(enumIsolatedStorageKey);
                    }
                }
                // Written even when no DataVersion was stored yet, so a first run records the
                // version without clearing anything.
                IsolatedStorageSettings.ApplicationSettings["DataVersion"] = dataVersion;
            });

            // A stored timestamp marks the cache file as present and is also passed to the server
            // query, so the server returns only newer messages; null asks for all of them.
            System.DateTime? lastUpdatedMessage = null;
            // Reset here so messages from an earlier LoadData call, perhaps in another language,
            // are not carried into this one.
            workBookMessages = new Dictionary<int, string>();
            IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(messagesIsolatedStorageKey))
                    lastUpdatedMessage = IsolatedStorageSettings.ApplicationSettings[messagesIsolatedStorageKey] as System.DateTime?;

                if (lastUpdatedMessage != null)
                {
                    // The file is opened only when its timestamp exists, because the Completed
                    // handler writes the file and the timestamp together.
                    using (IsolatedStorageFileStream st =
                            isolatedStorage.OpenFile(messagesIsolatedStorageKey, FileMode.Open))
                        workBookMessages = ProtoBuf.Serializer.Deserialize<Dictionary<int, string>>(st);
                }
                else
                {
                    workBookMessages = new Dictionary<int, string>();
                }
            });


            // Unlike the messages, workBookEnums is not reset here; without a cached timestamp,
            // the list from an earlier call (or null) stays and the handler merges into it.
            System.DateTime? lastUpdatedEnums = null;
            IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(enumIsolatedStorageKey))
                    lastUpdatedEnums = IsolatedStorageSettings.ApplicationSettings[enumIsolatedStorageKey] as System.DateTime?;

                if (lastUpdatedEnums != null)
                {
                    using (IsolatedStorageFileStream st =
                            isolatedStorage.OpenFile(enumIsolatedStorageKey, FileMode.Open))
                        workBookEnums = (List<EnumDescr>)enumSerializer.ReadObject(st);
                }
            });

            // Cached translations replace the shared Strings.Translations dictionary outright.
            System.DateTime? lastUpdateTranslations = null;
            IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(translationIsolatedStorageKey))
                    lastUpdateTranslations = IsolatedStorageSettings.ApplicationSettings[translationIsolatedStorageKey] as System.DateTime?;

                if (lastUpdateTranslations != null)
                {
                    using (IsolatedStorageFileStream st =
                            isolatedStorage.OpenFile(translationIsolatedStorageKey, FileMode.Open))
                        WorkBook.SharedResources.Language.Strings.Translations = ProtoBuf.Serializer.Deserialize<Dictionary<string, string>>(st);
                }
            });


            // Enums, messages and translations are fetched incrementally using the timestamps
            // above. Basic and resource settings have no timestamp, so they are fetched whole each
            // time and read straight from the context.
            BatchLoaderV2 batchLoader = new BatchLoaderV2(profileContext);
            batchLoader.Add(profileContext.GetEnumDescrsQuery(lastUpdatedEnums));
            batchLoader.Add(profileContext.GerErrorMessagesQuery(lastUpdatedMessage));
            batchLoader.Add(profileContext.GetTranslationsQuery(lastUpdateTranslations));
            batchLoader.Add(profileContext.GetBasicSettingsQuery());
            batchLoader.Add(profileContext.GetRessSettingQuery());

            // The returned loader carries this handler, so results are merged only after the
            // caller's batch completes.
            batchLoader.Completed += batchLoader_Completed;

            return batchLoader;
        }

        /// <summary>
        /// Handles each of the three cached kinds only when the server returned rows for it. It
        /// merges those rows, rewrites that kind's file and stores the new timestamp that the next
        /// LoadData will send.
        /// </summary>
        static void batchLoader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {

            string messagesIsolatedStorageKey = string.Format(WorkBookMessagesIsolatedStorageKey, WebContext.Current.User.InterfaceLCID);
            string translationIsolatedStorageKey = string.Format(WorkBookTranslationsIsolatedStorageKey, WebContext.Current.User.InterfaceLCID);
            string enumIsolatedStorageKey = string.Format(WorkBookEnumIsolatedStorageKey, WebContext.Current.User.InterfaceLCID);

            if (profileContext.ErrorMessages.Count > 0)
            {
                foreach (var item in profileContext.ErrorMessages)
                {
                    // Returned rows overwrite cached texts with the same MessageID and add new
                    // ones.
                    workBookMessages[item.MessageID] = item.MsgText;
                }
                IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
                {
                    using (var st = isolatedStorage.OpenFile(messagesIsolatedStorageKey, FileMode.Create))
                    {
                        ProtoBuf.Serializer.Serialize(st, workBookMessages);
                    }
                    // The stored timestamp is the newest among the returned rows only; since the
                    // query returned only rows newer than the old stamp, this is the newest
                    // overall.
                    IsolatedStorageSettings.ApplicationSettings[messagesIsolatedStorageKey] = profileContext.ErrorMessages.Max(x => x.LastUpdated);
                });
            }

            if (profileContext.EnumDescrs.Count > 0)
            {
                if (workBookEnums != null)
                {
                    foreach (EnumDescr item in profileContext.EnumDescrs)
                    {
                        // Enum entries are keyed by the pair EnumHdrId and EnumVal. A match is
                        // removed and the new row is appended, so updated entries move to the end;
                        // GetEnumDescr sorts, so order does not matter there. SingleOrDefault
                        // throws if the list already holds two entries with the same pair.
                        EnumDescr c = workBookEnums.Where(x => x.EnumHdrId == item.EnumHdrId && x.EnumVal == item.EnumVal).SingleOrDefault();
                        if (c != null)
                        {
                            workBookEnums.Remove(c);
                        }
                        workBookEnums.Add(item);
                    }
                }
                else
                {
                    workBookEnums = profileContext.EnumDescrs.ToList();
                }

                IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
                {
                    using (var st = isolatedStorage.OpenFile(enumIsolatedStorageKey, FileMode.Create))
                    {
                        enumSerializer.WriteObject(st, workBookEnums);
                    }
                    // Here the timestamp is taken over the whole merged list, not just the
                    // returned rows.
                    IsolatedStorageSettings.ApplicationSettings[enumIsolatedStorageKey] = workBookEnums.Max(x => x.LastUpdated);
                });
            }

            if (profileContext.WorkBookTranslations.Count > 0)
            {
                // Created when no cached translations were loaded, so the merge below has a
                // dictionary to write into.
                if (WorkBook.SharedResources.Language.Strings.Translations == null)
                {
                    WorkBook.SharedResources.Language.Strings.Translations = new Dictionary<string, string>();
                }


                foreach (WorkBookTranslation item in profileContext.WorkBookTranslations)
                {
                    // Keys are overwritten by the server's value, which keeps later duplicates
                    // from throwing.
                    WorkBook.SharedResources.Language.Strings.Translations[item.Key] = item.Value;
                }
                IsolatedStorageHelper.DoStorageOperation(isolatedStorage =>
                {
                    using (var st = isolatedStorage.OpenFile(translationIsolatedStorageKey, FileMode.Create))
                    {
                        ProtoBuf.Serializer.Serialize(st, WorkBook.SharedResources.Language.Strings.Translations);
                    }
                    IsolatedStorageSettings.ApplicationSettings[translationIsolatedStorageKey] = profileContext.WorkBookTranslations.Max(x => x.LastUpdated);
                });
            }
            // One save at the end persists the timestamps written above to ApplicationSettings.
            IsolatedStorageHelper.DoStorageOperation(() => IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings));
        }
        #endregion

        #region Enum Handling
        /// <summary>
        /// Returns the entries of one enum list ordered by SortIndex, then by text; an unknown id
        /// gives an empty list.
        /// </summary>
        public static List<EnumDescr> GetEnumDescr(int enumId)
        {
            return workBookEnums.Where(e => e.EnumHdrId == enumId).OrderBy(e => e.SortIndex).ThenBy(e => e.EnumDescr1).ToList();
        }

        /// <summary>
        /// The members of a client enum as enum entries: the value and the member's name, in the order of the values.
        /// </summary>
        public static List<EnumDescr> GetEnumDescr(Type enumType)
        {
            // For example, CategorySource gives {54, "ResourceTypeSource"} and {9341,
            // "ResourceTabMastersSource"}. EnumHdrId and SortIndex are left unset on these
            // entries.
            return System.Enum.GetValues(enumType).Cast<object>()
                .Select(v => new EnumDescr { EnumVal = Convert.ToInt32(v), EnumDescr1 = System.Enum.GetName(enumType, v) })
                .OrderBy(e => e.EnumVal).ToList();
        }

        /// <summary>
        /// Returns null when no entry matches, and throws if two cached entries share the list id
        /// and value.
        /// </summary>
        public static EnumDescr GetEnumDescByVal(int enumId, int enumVal)
        {
            return workBookEnums.Where(e => e.EnumHdrId == enumId && e.EnumVal == enumVal).SingleOrDefault();
        }

        /// <summary>
        /// Returns the entries of the list whose values are not in enumVals. For example, list 54
        /// with [1, 2] returns every type except values 1 and 2.
        /// </summary>
        public static List<EnumDescr> GetEnumDescByVal(int enumId, List<int> enumVals)
        {
            return workBookEnums.Where(e => e.EnumHdrId == enumId && !enumVals.Contains(e.EnumVal)).ToList();
        }
        #endregion

        #region Message Handling
        /// <summary>
        /// An unknown id throws WorkBookMessageException instead of returning a default, and a null
        /// or empty text gives an empty string. Each ¶ in the stored text becomes a line break.
        /// </summary>
        public static string GetMessage(int messageId)
        {
            if (!workBookMessages.ContainsKey(messageId))
            {
                throw new WorkBookMessageException(string.Concat("ERROR !!", Environment.NewLine, "Item not found : ", messageId, Environment.NewLine, "Please contact WorkBook support"));
            }

            string message = workBookMessages[messageId];
            if (!string.IsNullOrEmpty(message))
            {
                return message.Replace("¶", Environment.NewLine);
            }
            return string.Empty;

        }

        /// <summary>
        /// Placeholders are one-based ¤T1¤, ¤T2¤ and so on. For example, "Move ¤T1¤ to ¤T2¤" with
        /// ("A", "B") gives "Move A to B". Extra arguments without a placeholder are ignored, and a
        /// null argument throws on ToString.
        /// </summary>
        public static string GetMessage(int messageId, params object[] args)
        {

            string message = EnumMessageBasicSettingHelper.GetMessage(messageId);
            for (int i = 0; i < args.Count(); i++)
            {
                message = message.Replace(string.Format("¤T{0}¤", i + 1), args[i].ToString());
            }
            return message;
        }

        /// <summary>
        /// Uses composite format {0}, {1} instead of ¤T placeholders. Text with unmatched braces
        /// makes string.Format throw a FormatException.
        /// </summary>
        public static string GetMessageStringFormat(int messageId, params object[] args)
        {
            return string.Format(EnumMessageBasicSettingHelper.GetMessage(messageId), args);
        }
        #endregion

        #region BasicSetting
        /// <summary>
        /// A missing setting throws BasicSettingNotFoundException, and a null or empty value gives
        /// default(T), for example 0 for int. Other values convert with the invariant culture, so
        /// "1.5" becomes 1.5 whatever the user's culture. For bool, only "True" or "False"
        /// converts; "1" throws a FormatException.
        /// </summary>
        public static T GetBasicSetting<T>(int settingId)
        {
            string value = GetBasicSetting(settingId);
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            return (T)Convert.ChangeType(GetBasicSetting(settingId), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same conversion as the int overload, with the setting found by name.
        /// </summary>
        public static T GetBasicSetting<T>(string settingId)
        {
            string value = GetBasicSetting(settingId);
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            return (T)Convert.ChangeType(GetBasicSetting(settingId), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Zero is rejected before any lookup. When First finds no row, its exception is wrapped
        /// with message 63999, filled through string.Format so the text uses {0}. If 63999 itself
        /// is missing, a WorkBookMessageException escapes from the catch instead.
        /// </summary>
        public static string GetBasicSetting(int settingId)
        {
            if (settingId == 0)
            {
                throw new System.ArgumentOutOfRangeException("settingId");
            }

            try
            {
                return profileContext.BasicSettings.Where(bs => bs.SettingID == settingId).Select(bs => bs.Value).First();
            }
            catch (System.Exception exp)
            {

                throw new BasicSettingNotFoundException(EnumMessageBasicSettingHelper.GetMessageStringFormat(63999, settingId), exp);
            }
        }

        public static string GetBasicSetting(string settingName)
        {
            try
            {
                // Names are matched ignoring case; a setting with a null SettingName throws here
                // and is reported as not found.
                return profileContext.BasicSettings.Where(bs => bs.SettingName.Equals(settingName, System.StringComparison.OrdinalIgnoreCase)).Select(bs => bs.Value).First();
            }
            catch (System.Exception exp)
            {

                // This message 63999 is filled through ¤T1¤, unlike the int overload's {0}.
                throw new BasicSettingNotFoundException(EnumMessageBasicSettingHelper.GetMessage(63999, settingName), exp);
            }
        }

        /// <summary>
        /// Returns the whole cached entity rather than its value; a missing id is reported like
        /// GetBasicSetting.
        /// </summary>
        public static BasicSetting GetBasicSettingDescription(int settingId)
        {
            try
            {
                return profileContext.BasicSettings.First(bs => bs.SettingID == settingId);
            }
            catch (System.Exception exp)
            {
                throw new BasicSettingNotFoundException(EnumMessageBasicSettingHelper.GetMessage(63999, settingId), exp);
            }
        }

        /// <summary>
        /// Changes the cached entity's value and submits only when the context reports changes.
        /// HasChanges covers the whole context, so the submit is not limited to this setting. A
        /// missing id throws without an inner exception.
        /// </summary>
        public static void UpdateBasicSetting(int settingId, string settingValue)
        {
            BasicSetting basicSetting = profileContext.BasicSettings.Where(b => b.SettingID == settingId).FirstOrDefault();
            if (basicSetting != null)
            {
                basicSetting.Value = settingValue;
                if (profileContext.HasChanges)
                {
                    RIAHelper.SubmitChangesAndHandleErrors(profileContext);
                }
            }
            else
            {
                throw new EnumMessageBasicSettingHelper.BasicSettingNotFoundException(EnumMessageBasicSettingHelper.GetMessage(63999, settingId));
            }
        }

        public static void ReloadBasicSetting(int settingId)
        {
            BasicSetting basicSetting = profileContext.BasicSettings.Where(b => b.SettingID == settingId).FirstOrDefault();
            if (basicSetting != null)
            {
                // Reloads this one setting from the server with RefreshCurrent, overwriting the
                // cached value. The load is asynchronous, so a read right after this call still
                // sees the old value.
                profileContext.Load(profileContext.GetBasicSettingsByNoNumberQuery(basicSetting.SettingID), LoadBehavior.RefreshCurrent, true).Completed += (s, e) => { };
            }
            else
            {
                throw new EnumMessageBasicSettingHelper.BasicSettingNotFoundException(EnumMessageBasicSettingHelper.GetMessage(63999, settingId));
            }
        }

        /// <summary>
        /// compId is matched against ResId. A missing row gives an empty string instead of
        /// throwing, while two matching rows make SingleOrDefault throw.
        /// </summary>
        public static string GetRessSetting(int compId, int settingId)
        {
            ResSetting ressSetting = profileContext.ResSettings.Where(x => x.ResId == compId && x.SettingId == settingId).SingleOrDefault();
            if (ressSetting != null)
            {
                return ressSetting.SettingValue;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Takes the setting id first and the resource id second, the reverse of GetRessSetting.
        /// Only a row already cached can be refreshed.
        /// </summary>
        public static void ReloadResourceSetting(int settingId, int compId)
        {
            ResSetting ressSetting = profileContext.ResSettings.Where(x => x.ResId == compId && x.SettingId == settingId).FirstOrDefault();
            if (ressSetting != null)
            {
                profileContext.Load(profileContext.GetRessSettingBySettingAndResourceIdQuery(settingId, compId), LoadBehavior.RefreshCurrent, true).Completed += (s, e) => { };
            }
            else
            {
                // Message 64943 receives settingId as ¤T1¤ and compId as ¤T2¤.
                throw new EnumMessageBasicSettingHelper.ResourceSettingNotFoundException(EnumMessageBasicSettingHelper.GetMessage(64943, settingId, compId));
            }
        }
        #endregion
    }
}
