/*
 * Run copies contacts from the ActiveCampaignAgentViews table into the ActiveCampaign account
 * through its XML API. It first loads the remote lists into CurrentLists and pages through all
 * remote contacts in parallel. It can then delete remote contacts that are missing from the view.
 * Next it takes the view's rows grouped by email in batches of 100, adds unknown contacts, fixes
 * list memberships of known ones and records work in ActiveCampaignResourceAllocations. All
 * parallel work shares one HttpClient and one data context, and the data context is guarded by a
 * lock; only a run without exceptions reaches SetLastSynchronizeAgent.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    public partial class ActiveCampaignAgent
    {
        public void Run(int agentId, ProgressCallback progressCallback)
        {
            progressCallback(0, "Initializing");

            AgentLogger.LogInformation("Starting");

            // The client is disposed when Run returns; the Api-Token header added next goes with
            // every request, along with the api_key that CreateUrl puts in each URL.
            using var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Add("Api-Token", activeCampaignAPIKey);

            progressCallback(0, "Fetch subscribers");
            try
            {
                // This single context is shared by every parallel batch below, which is why all
                // database work in the batches runs under lock (dc).
                using var dc = new ActiveCampaignAgentDataClassesDataContext(Settings.ConnectionString);

                AgentLogger.LogInformation("Fetching lists");

                // Find the available lists
                var lists = CreateDocument("list_list", new { ids = "all" }, httpClient)
                    .Descendants("list")
                    .Select(xml => new ActiveCampaignList()
                        { Id = (int)xml.Element("id"), Name = (string)xml.Element("name") }).ToList();

                AgentLogger.LogInformation("Found {NumberOfLists} lists", lists.Count);

                // The ForEach throws on the first name that occurs more than once, so a run stops
                // before any remote or database change when two lists share a name. CurrentLists
                // below is keyed by name, so names must be unique.
                var duplicates = lists.GroupBy(x => x.Name).Where(x => x.Count() > 1).ToList();
                duplicates.ForEach(x =>
                {
                    throw new Exception(
                        $"Active Campaign contains more than one list with the name: \"{x.Key}\", please remove one of these lists.");
                });

                // Keys are list names; the add step, AddUserToList and RemoveFromList look up
                // names of the form "GroupName - InterestName" here.
                CurrentLists = lists.Where(q => !duplicates.Select(x => x.First().Name).Contains((q.Name))).
                    ToDictionary(x => x.Name, x => x);


                progressCallback(0, "Fetch status");
                //Find the status of current look subscribers.
                // Status is per List. Not per User.
                var allSubscribers = new List<Subscriber>();
                // The first worker that receives an empty page cancels this source, which stops
                // further pages from starting.
                var fetchSubscribersCancellationToken = new CancellationTokenSource();
                try
                {
                    // Up to 10 pages are fetched at once, starting from page 1. After Cancel,
                    // Parallel.For throws OperationCanceledException, which the empty catch
                    // swallows so the subscribers already collected are kept; pages still in
                    // flight also add their rows. The bound of 1000000 only caps the loop.
                    Parallel.For(1, 1000000, new ParallelOptions { CancellationToken = fetchSubscribersCancellationToken.Token, MaxDegreeOfParallelism = 10 }, pageId =>
                    {
                        AgentLogger.LogInformation("Getting page: {PageId} for users", pageId);

                        var users = CreateDocument("contact_list", new { ids = "all", full = "1", orderid = "id", orderdirection = "asc", page = pageId }, httpClient)
                            .Descendants("subscriber_list")
                            .Elements("row")
                            .Select(xml =>
                            {
                                try
                                {
                                    // Lists and ListStatus come from the same filtered lists
                                    // elements in the same order, so index i of each describes one
                                    // list. A status of 1 counts as active and any other value as
                                    // inactive.
                                    return new Subscriber
                                    {
                                        Id = (int)xml.Element("id"),
                                        Email = ((string)xml.Element("email")).Trim(),
                                        Lists = xml.Elements("lists")
                                            .Where(x => x.HasElements)
                                            .Select(x => (string)x.Element("listname")).ToArray(),
                                        ListStatus = xml.Elements("lists")
                                            .Where(x => x.HasElements)
                                            .Select(x => (int)x.Element("status") == 1).ToArray()
                                    };
                                }
                                catch (Exception)
                                {
                                    // A row with a missing id or email element makes the cast or
                                    // Trim throw; the raw row is logged before the exception ends
                                    // the run.
                                    AgentLogger.LogError(xml.ToString());
                                    throw;
                                }
                            }).ToList();

                        if (!users.Any())
                        {
                            fetchSubscribersCancellationToken.Cancel();
                        }

                        foreach (var subscriber in users)
                        {
                            // Workers run concurrently and List<T> is not thread-safe, so each add
                            // is locked.
                            lock (allSubscribers)
                            {
                                allSubscribers.Add(subscriber);
                            }
                        }
                    });
                }
                catch (OperationCanceledException)
                {
                }

                // Check all people in the system to see if they have been added,
                // Remove other people
                // Add others


                var allSubscriberEmails = new HashSet<string>(allSubscribers.Select(x => x.Email.Trim().ToLower()));

                // allSubscriberEmails, built just above from trimmed lowercase emails, decides
                // below whether a view email is added or updated. Batches also lock and extend it.
                progressCallback(0, "Handling deletion");
                // Deletes every remote contact whose email has no row in ActiveCampaignAgentViews.
                // The check is case-insensitive and ignores surrounding whitespace.
                if (deleteUnsubscribedUsers)
                {
                    // Allow people to be deleted

                    foreach (var subscriber in allSubscribers.Where(x => !dc.ActiveCampaignAgentViews.Select(y => y.Email.Trim().ToLower()).Contains(x.Email.ToLower())))
                    {
                        // The condition queries the view once per remote subscriber. Each deletion
                        // goes through DoGet, so a failing result_code throws
                        // ActiveCampaignException and ends the run.
                        DoGet(CreateUrl("subscriber_delete",
                            new
                            {
                                id = subscriber.Id,
                                email = subscriber.Email,
                            }), httpClient);
                    }

                }

                // Holds allocation rows not yet synchronized, keyed by ResourceId; Add throws if
                // two such rows share a ResourceId. Batches do not insert a new allocation for a
                // resource already held here.
                var queuedContacts = new Dictionary<int, ActiveCampaignResourceAllocation>();
                dc.ActiveCampaignResourceAllocations.Where(x => x.Synchronized == false).ToList()
                    .ForEach(x => queuedContacts.Add(x.ResourceId, x));


                // Add and update users
                var ressContactInterests = dc.ActiveCampaignAgentViews.ToList();
                progressCallback(0, "Handling update");
                // Grouping by trimmed lowercase email makes a person with several interests one
                // group with several rows. Groups go in batches of 100, and the batches run in
                // parallel.
                Parallel.ForEach(Batch(ressContactInterests.GroupBy(x => x.Email.Trim().ToLower()), 100),
                    group =>
                    {
                        AgentLogger.LogInformation("Updating batch of {BatchSize} users", group.Count());
                        // The number of distinct emails, used only for the progress percentage.
                        int totalSize = ressContactInterests.GroupBy(x => x.Email.Trim().ToLower()).Count();

                        // Selects emails not yet known remotely; the lock is needed because other
                        // batches may add to the set while this runs.
                        foreach (var userToAdd in group.Where(x => { lock (allSubscriberEmails) { return !allSubscriberEmails.Contains(x.Key.Trim().ToLower()); } }))
                        {
                            // The name and email come from the group's first row.
                            var contactIndividual = userToAdd.First();

                            AgentLogger.LogInformation("Adding user: {Email}", contactIndividual.Email);

                            var url = CreateUrl("subscriber_add", null);

                            // For example, RessNavn "Ann Lee Smith" gives first_name Ann and
                            // last_name "Lee Smith"; a one-word name sends no last_name.
                            var body = CreateVariableString(new { email = contactIndividual.Email.Trim(), first_name = contactIndividual.RessNavn.Split(' ')[0] });
                            if (contactIndividual.RessNavn.Split(' ').Length > 1)
                            {
                                body += "&last_name=" + System.Web.HttpUtility.UrlEncode(string.Join(" ", contactIndividual.RessNavn.Split(' ').Skip(1)));
                            }

                            // Each distinct "GroupName - InterestName" pair names one list, so
                            // list id 7 appends "&p[7]=7&instantresponders[7]=1". A name missing
                            // from CurrentLists is logged and skipped, and the contact is still
                            // added to the other lists.
                            foreach (var contactGroup in userToAdd.GroupBy(x => x.GroupName + " - " + x.InterestName).Select(x => x.Key))
                            {
                                if (!CurrentLists.TryGetValue(contactGroup, out ActiveCampaignList list))
                                {
                                    AgentLogger.LogError("Unable to find list: {ListName}", contactGroup);
                                    AgentLogger.LogError("Current lists: {Lists}", string.Join("; ", CurrentLists.Select(x => x.Value.Name)));
                                    continue;
                                }
                                var id = list.Id;
                                body += string.Format("&p[{0}]={0}&instantresponders[{0}]=1", id);
                            }

                            try
                            {
                                DoPost(url, body, httpClient);
                            }
                            catch (ActiveCampaignException e)
                            {
                                // An invalid email is only logged. The duplicates message adds the
                                // email to the known set so the update loop treats it as existing.
                                // Any other API error is rethrown, which fails the batch and the
                                // run.
                                if (e.RawMessage == "Contact Email Address is not valid.")
                                {
                                    AgentLogger.LogWarning(e, "Error adding user to list");
                                }
                                else if (e.RawMessage.StartsWith("You selected a list that does not allow duplicates."))
                                {
                                    AgentLogger.LogWarning("Failed to add user: {Email} because the user already exists in the system, will update instead", contactIndividual.Email);
                                    lock (allSubscriberEmails)
                                    {
                                        allSubscriberEmails.Add(contactIndividual.Email.Trim().ToLower());
                                    }
                                    continue;
                                }
                                else
                                {
                                    throw;
                                }
                            }
                        };

                        // The filter is evaluated after the adding loop, so it includes emails
                        // added by the duplicates branch.
                        foreach (var userToCheck in group.Where(x => { lock (allSubscriberEmails) { return allSubscriberEmails.Contains(x.Key.Trim().ToLower()); } }))
                        {
                            // Matches the remote contact by case-insensitive email; when none
                            // matches, the group gets no list changes.
                            Subscriber subscriber = allSubscribers.FirstOrDefault(x => x.Email.Equals(userToCheck.Key, StringComparison.InvariantCultureIgnoreCase));
                            var contactIndividual = userToCheck.First();
                            if (subscriber != null)
                            {
                                // Determine which lists the user is not in, but should be
                                var userLists = userToCheck.GroupBy(x => x.GroupName + " - " + x.InterestName);


                                // Lists the view requires where the contact is missing or
                                // inactive. For example, Lists ["A","B"] with ListStatus
                                // [true,false] and a view that requires A and B re-adds only B.
                                foreach (var userList in userLists.Where(x => !subscriber.Lists.Contains(x.Key) ||
                                             !subscriber.ListStatus[Array.IndexOf(subscriber.Lists, x.Key)]))
                                {
                                    AddUserToList(userList.Key, contactIndividual, subscriber, httpClient);
                                }

                                // Determine which lists the user is in, but should not be

                                foreach (var subscriberListName in subscriber.Lists.Where(y => (deleteUnsubscribedUsers || subscriber.ListStatus[Array.IndexOf(subscriber.Lists, y)]) &&
                                             !userLists.Select(x => x.Key).Contains(y)))
                                {
                                    // Removes lists the contact belongs to but the view no longer
                                    // requires. When deleteUnsubscribedUsers is false, only active
                                    // memberships are removed and inactive ones are left as they
                                    // are.
                                    RemoveFromList(subscriberListName, contactIndividual, subscriber, httpClient);
                                }
                            }
                        }

                        var resourceIds = new List<int>();

                        // The data context is not thread-safe, so this lock serializes every
                        // batch's inserts, deletes and SubmitChanges.
                        lock (dc)
                        {
                        foreach (var userToAdd in group)
                        {
                            var contact = userToAdd.First();
                            resourceIds.Add(contact.RessID);
                            if (!queuedContacts.ContainsKey(contact.RessID))
                            {
                                // Marks a resource as unsynchronized for this agent unless a row
                                // already existed when the run started.
                                dc.ActiveCampaignResourceAllocations.InsertOnSubmit(new ActiveCampaignResourceAllocation()
                                {
                                    AgentId = agentId,
                                    ResourceId = contact.RessID,
                                    Synchronized = false
                                });
                            }

                        }

                        dc.SubmitChanges();
                        // resourceIds covers only this batch, so 100 groups out of 1000 distinct
                        // emails reports 10 for each batch rather than a running total.
                        progressCallback((int)((float)resourceIds.Count * 100 / totalSize), "Sync users");
                        var queued = resourceIds;
                        // Deletes every allocation row of the batch's resources, both those queued
                        // earlier and those just inserted, so a finished batch leaves no
                        // allocation rows for them.
                        dc.ActiveCampaignResourceAllocations.Where(allocation => queued.Contains(allocation.ResourceId)).ToList().ForEach(allocation =>
                        {
                            dc.ActiveCampaignResourceAllocations.DeleteOnSubmit(allocation);
                        });

                        dc.SubmitChanges();
                        }

                    });

                progressCallback(0, "Handling marking unsubscribe complete");

                AgentLogger.LogInformation("Complete");
                progressCallback(100, "Complete");
                // Reached only when every step above succeeded, so a failed run does not record a
                // synchronization.
                Settings.SetLastSynchronizeAgent(agentId);
                return;
            }
            catch (Exception ex)
            {
                // The error is logged here and rethrown so the caller still sees the failure.
                AgentLogger.LogError(ex, "Error while syncing");
                throw;
            }
        }
    }
}
