/*
 * Receives GitHub webhook posts, checks their HMAC-SHA1 signature against a configured key, and
 * turns pull request and issue events into entries in the system's task conversations. Post reads
 * the raw body, picks the "pull_request" object or else the "issue" object, and maps the sender
 * and assignee logins to resources through GitIntegration rows; the creator falls back to a
 * configured bot user. It then hands off to PullRequest or Issue, and both run their writes while
 * impersonating the creator through AuthenticationSpoofAsync. Pull requests reach existing tasks
 * through "T<number>" references that CreateTaskList scrapes from the title. An opened issue
 * creates a new ticket whose note suggests a pull request title in that same format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Integration.Git;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Integration.Git;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Git.Module.Services
{
    public class GitService : WorkBookService
    {
        /// <summary>
        /// Returns false when the body is empty, when neither object is present, or when it has no
        /// "user". A missing signature header throws 401 and a mismatched signature throws 403.
        /// </summary>
        public async Task<bool> Post(GitHookRequest request)
        {
            if (Request.GetRawBody().Length == 0)
            {
                return false;
            }
            if(string.IsNullOrEmpty(Request.Headers["X-Hub-Signature"]))
            {
                throw HttpError.Unauthorized("Unauthorized");
            }

            var signature = Request.Headers["X-Hub-Signature"];
            // The signature is checked before any parsing or database access, so an unsigned
            // payload changes nothing.
            if(!ValidateSignature(Request.GetRawBody(), signature))
            {
                throw HttpError.Forbidden("Forbidden");
            }
            var body = Request.GetRawBody();
            var gitJsonResponse = JsonObject.Parse(body);
            // The nested object is read as a list and only its first entry is used; a missing key
            // yields null, which leads to the "issue" fallback.
            var mainRequest = gitJsonResponse.ArrayObjects("pull_request");
            if(mainRequest == null)
            {
                mainRequest = gitJsonResponse.ArrayObjects("issue");
            }
            var pullrequest = mainRequest?.FirstOrDefault();
            if(pullrequest == null)
            {
                return false;
            }
            if(!pullrequest.ContainsKey("user"))
            {
                return false;
            }

            var assignee = string.Empty;
            var creatorGitUser = pullrequest.ArrayObjects("user").First().Get("login");

            var title = pullrequest.Get("title");
            var action = gitJsonResponse.Get("action");
            var descriptionBody = pullrequest.Get("body");

            // When there is no assignee, the login stays empty and GetAssignee returns null, so
            // the ticket or message goes out unassigned.
            var assigneeRequest = pullrequest.ArrayObjects("assignee");

            if (assigneeRequest != null)
            {
                assignee = assigneeRequest.First().Get("login");
            }
            // References are parsed from every title, but only the pull request path uses them.
            var taskList = CreateTaskList(title);

            // This lookup throws if the git user is unmapped and no bot user is configured with a
            // matching resource. When it returns null instead, the call returns false.
            var creatorResource = await GetCreator(creatorGitUser);
            if (creatorResource == null)
            {
                return false;
            }
            var assignedResource = await GetAssignee(assignee);

            // "pull_request" is tested first, so a payload carrying both keys is handled as a pull
            // request.
            if (gitJsonResponse.ContainsKey("pull_request"))
            {
                return await PullRequest(action, title, creatorResource, assignedResource, taskList, pullrequest);
            }
            else if (gitJsonResponse.ContainsKey("issue"))
            {
                return await Issue(action, title, descriptionBody, creatorResource, assignedResource, pullrequest);
            }

            return false;
        }

        /// <summary>
        /// Only "opened" does any work; every other issue action returns true and changes nothing.
        /// </summary>
        private async Task<bool> Issue(string action, string title, string body, Resource? creator, Resource? assigned, JsonObject pullrequest)
        {
            if (action == "opened")
            {
                // Null when the body holds no usable "/issues/<id>/" link, and the suggested name
                // then has nothing after the second "fixes".
                var shortId = await SentryShortIssueId(body);

                var issueNumber = pullrequest.Get("number");

                await AuthenticationSpoofAsync(creator.Id, async () =>
                {

                    TicketCreateUsingDefaultsRequest request = new()
                    {
                        Title = title,
                        CreateConversation = false,
                        Id = 33
                    };

                    if(assigned != null)
                    {
                        request.AssignedEmployeeId = assigned.Id;
                    }
                    var ticket = await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(request, "PUT");

                    var message = new StringBuilder();

                    message.AppendLine("A new issue was created on GitHub.");
                    message.AppendLine(body);
                    message.AppendLine();
                    message.AppendLine("Please create a pullrequest with the following name:");
                    // For example, ticket 512, issue #42, short id "PROJ-1A" and title "Crash"
                    // give "BF: T512 fixes #42 fixes PROJ-1A Crash", and CreateTaskList later
                    // reads 512 back from that pull request title.
                    message.AppendLine($"BF: T{ticket.Id} fixes #{issueNumber} fixes {shortId} {title}");

                    // The HTML field gets the encoded text and Comment gets the raw text. The
                    // ReferenceType matches the one PullRequest uses to find task conversations.
                    await this.ResolveAsync<FullConversationDTOVisualization>(
                    new Shared.ServiceModel.Requests.Conversation.InsertConversationRequest
                    {
                        Private = false,
                        HTML = System.Net.WebUtility.HtmlEncode(message.ToString()),
                        Comment = message.ToString(),
                        ReferenceId = ticket.Id,
                        ReferenceType = 1,
                        PrivateComment = true,
                        IgnoreTags = true,
                    }, "PUT");
                });
            }

            return true;
        }

        /// <summary>
        /// "opened" and "closed" build a message and post it to every task referenced in the title;
        /// "assigned" returns true without posting, and any other action returns false.
        /// </summary>
        private async Task<bool> PullRequest(string action, string title, Resource? creator, Resource? assigned, List<int> taskList, JsonObject pullrequest)
        {
            var link = string.Empty;
            var head = pullrequest.ArrayObjects("head");
            var baseArray = pullrequest.ArrayObjects("base");
            if(head != null && baseArray != null)
            {
                // Labels are "owner:branch", so a head of "dev:fix-login" and a base of "dev:main"
                // give "dev:fix-login -> dev:main".
                link = $"{head.First().Get("label")} -> {baseArray.First().Get("label")}";
            }
            var message = new StringBuilder();

            if(action == "opened")
            {
                message.AppendLine(GetMessage(MessageEnum.GITMESSAGEOPEN));
                message.AppendLine(title).AppendLine();

                if (pullrequest.ContainsKey("body") && !string.IsNullOrEmpty(pullrequest.Get("body")))
                {
                    message.AppendLine(pullrequest.Get("body")).AppendLine();
                }
            }
            else if(action == "closed")
            {
                // Get returns the raw JSON text, so a boolean true reads as "true". Only a merged
                // close shows the branch link.
                if (pullrequest.Get("merged") == "true")
                {
                    message.AppendLine(GetMessage(MessageEnum.GITMESSAGEMERGEDCLOSED));
                    if (!string.IsNullOrEmpty(link))
                    {
                        message.AppendLine(link);
                    }
                }
                else
                {
                    message.AppendLine(GetMessage(MessageEnum.GITMESSAGECLOSED));
                }
                message.AppendLine(title).AppendLine();

                if (pullrequest.ContainsKey("body") && !string.IsNullOrEmpty(pullrequest.Get("body")))
                {
                    message.AppendLine(pullrequest.Get("body")).AppendLine();
                }
            }
            else if(action == "assigned")
            {
                return true;
            }
            else
            {
                return false;
            }

            if(action == "synchronize")
            {
                return false;
            }
            if(action == "labeled")
            {
                return false;
            }
            if(action == "edited")
            {
                return false;
            }

            // The pull request URL always comes last, after the title and body.
            if (pullrequest.ContainsKey("html_url"))
            {
                message.AppendLine(pullrequest.Get("html_url"));
            }

            // Each id parsed from the title becomes one TaskRequest, and all of them are sent as a
            // single batch lookup.
            var taskRequestList = new TaskRequest?[taskList.Count];
            for (var x = 0; x < taskList.Count; x++)
            {
                taskRequestList[x] = new TaskRequest()
                {
                    Id = taskList[x]
                };
            }

            await AuthenticationSpoofAsync(creator.Id, async () =>
            {
                var taskResource = await this.ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(taskRequestList.Where(x => x != null).ToArray(), "GET");
                // A title with no task resolving to a record aborts the whole post with an
                // exception rather than returning false.
                if (taskResource == null || taskResource.Count == 0)
                {
                    throw new ArgumentNullException("tasks");
                }

                foreach (var task in taskResource)
                {
                    // For each task, a missing conversation is created with the message as its
                    // first entry; otherwise the message is appended as a private, auto-inserted
                    // comment. Every task gets the same text.
                    var conversation = await this.ResolveAsync<ConversationDTO>(new ConversationRequest()
                    {
                        ReferenceId = task.Id,
                        ReferenceType = 1
                    }, "GET");

                    if (conversation == null)
                    {
                        await this.ResolveAsync<FullConversationDTOVisualization>(
                        new Shared.ServiceModel.Requests.Conversation.InsertConversationRequest
                        {
                            Private = false,
                            HTML = System.Net.WebUtility.HtmlEncode(message.ToString()),
                            Comment = message.ToString(),
                            ReferenceId = task.Id,
                            ReferenceType = 1,
                            PrivateComment = true,
                            IgnoreTags = true,
                        }, "PUT");
                    }
                    else
                    {
                        await this.ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
                        {
                            ConversationId = conversation.Id,
                            IsPrivate = true,
                            HTML = System.Net.WebUtility.HtmlEncode(message.ToString()),
                            Text = message.ToString(),
                            AutoInserted = true,
                            IgnoreTags = true
                        }, "PUT");
                    }
                }
            });

            return true;
        }


        /// <summary>
        /// Finds the first "/issues/" in the body and takes the characters up to the next '/'. For
        /// "…/issues/12345/events", the id is "12345". It then asks the Sentry API for that issue
        /// and returns its "shortId" field.
        /// </summary>
        private async Task<string> SentryShortIssueId(string body)
        {
            // When the body is empty, "/issues/" is absent or the trailing '/' is missing, no id
            // is returned.
            if (string.IsNullOrEmpty(body) || body.IndexOf("/issues/") < 0)
            {
                return null;
            }
            // Adding 8 skips the eight characters of "/issues/", so position points at the first
            // id character.
            var position = body.IndexOf("/issues/") + 8;
            var end = body.IndexOf("/", position);
            if (end < 0)
            {
                return null;
            }

            var issueNumber = body.Substring(position, end - position);


            HttpClient client = new HttpClient();
            HttpRequestMessage message = new HttpRequestMessage();
            message.RequestUri = new Uri("https://sentry.io/api/0/issues/" + issueNumber + "/");
            message.Method = HttpMethod.Get;
            message.Headers.Add("Authorization", "Bearer <SENTRY_API_TOKEN>");
            message.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            // The body is read and parsed whatever the HTTP status.
            var response = await (await client.SendAsync(message)).Content.ReadAsStringAsync();

            JsonObject t = JsonObject.Parse(response);

            return t.Get("shortId");
        }

        /// <summary>
        /// Resolves the resource of the mapped GitIntegration row, or of the GITBOTUSER system
        /// variable when the login is unmapped. It returns null only when neither exists, and
        /// throws unless exactly one resource is found.
        /// </summary>
        private async Task<Resource?> GetCreator(string creatorGitUser)
        {
            var resourceId = 0;

            var integration = await Db.SingleAsync<GitIntegration>(x => x.GitUserName == creatorGitUser);
            //if user is not associate with a gitname, then use the default systemvariable.
            if (integration == null)
            {
                var sysVar = GetSystemVariable<int?>(SystemVariableEnum.GITBOTUSER);
                if(sysVar == null ) {return null; }
                resourceId = (int)sysVar;
            }
            else
            {
                resourceId = integration.ResourceId;
            }

            //Get resource
            var inp = Request.IsInProcessRequest();

            Request.SetInProcessRequest();

            // IgnoreUserAccess lets the lookup run before any user is impersonated.
            var creators = await this.ResolveAsync<List<Resource>>(new ResourceRequestInternal()
            {
                AccessResourceId = resourceId,
                IgnoreUserAccess = true,
                Requests = new ResourceRequest[] { new ResourceRequest()
                {
                    Id = resourceId
                }}
            }, "GET");

            if (!inp)
            {
                Request.ReleaseIfInProcessRequest();
            }

            if (creators == null || creators.Count != 1)
            {
                throw new ArgumentNullException("resource");
            }

            var resource = creators.First();
            return resource;
        }

        /// <summary>
        /// Unlike GetCreator, there is no fallback and no exception. An empty or unmapped login, or
        /// an empty lookup, yields null.
        /// </summary>
        private async Task<Resource?> GetAssignee(string assignee)
        {
            if (string.IsNullOrEmpty(assignee))
            {
                return null;
            }

            var integration = await Db.SingleAsync<GitIntegration>(x => x.GitUserName == assignee);
            if(integration != null)
            {
                // The in-process flag is saved and restored here as it is in GetCreator.
                var inp = Request.IsInProcessRequest();

                Request.SetInProcessRequest();

                var creators = await this.ResolveAsync<List<Resource>>(new ResourceRequestInternal()
                {
                    AccessResourceId = integration.ResourceId,
                    IgnoreUserAccess = true,
                    Requests = new ResourceRequest[] { new ResourceRequest()
                {
                    Id = integration.ResourceId
                }}
                }, "GET");

                if (!inp)
                {
                    Request.ReleaseIfInProcessRequest();
                }

                var resource = creators.FirstOrDefault();


                return resource;
            }

            return null;
        }

        /// <summary>
        /// Each uppercase 'T' starts a reference, and the digits after it accumulate until a
        /// non-digit ends it. "T12/T7 fix" yields 12 and 7, and "T1T2" yields 1 and 2, because the
        /// ending 'T' is rechecked at once. "The" yields nothing, since the empty string fails to
        /// parse. Duplicates are kept, and numbers beyond the int range are dropped.
        /// </summary>
        private List<int> CreateTaskList(string title)
        {
            var numberMode = false;
            List<int> taskList = new List<int>();

            string tTaskRef = "";

            foreach(var c in title)
            {
                if (numberMode)
                {
                    if (char.IsNumber(c))
                    {
                        tTaskRef += c;
                    }
                    else
                    {
                        numberMode = false;
                        if(Int32.TryParse(tTaskRef, out var parsedTTaskRef))
                        {
                            taskList.Add(parsedTTaskRef);
                        }
                    }
                }
                if (numberMode == false && char.IsUpper(c) && c == 'T')
                {
                    tTaskRef = "";
                    numberMode = true;
                }
            }

            // This catches a reference at the very end of the title, such as "Fix T42", which no
            // later character would close.
            if (numberMode && Int32.TryParse(tTaskRef, out var lastTaskRef))
            {
                taskList.Add(lastTaskRef);
            }

            return taskList;
        }

        /// <summary>
        /// Expects a header of the form "sha1=&lt;hex&gt;". The HMAC-SHA1 of the UTF-8 body is
        /// computed with the ASCII-encoded GITHOOKKEY, and a different prefix or a missing key
        /// yields false.
        /// </summary>
        private bool ValidateSignature(string body, string signature)
        {
            var splitter = signature.Split('=');

            if (splitter[0] != "sha1")
            {
                return false;
            }
            var key = GetSystemVariable<string>(SystemVariableEnum.GITHOOKKEY);

            if (key == null)
            {
                return false;
            }

            var encoding = new ASCIIEncoding();
            using (var hashAlgo = new HMACSHA1(encoding.GetBytes(key)))
            {
                var input = System.Text.Encoding.UTF8.GetBytes(body);
                var hash = hashAlgo.ComputeHash(input);
                // BitConverter gives "AB-01-…"; removing the dashes and lowercasing both sides
                // makes the comparison ignore the case of the header's hex.
                var output = BitConverter.ToString(hash).Replace("-", string.Empty);

                // The comparison runs in constant time and returns false when the lengths differ.
                return CryptographicOperations.FixedTimeEquals(
                    Encoding.ASCII.GetBytes(output.ToLowerInvariant()),
                    Encoding.ASCII.GetBytes(splitter[1].ToLowerInvariant()));
            }
        }
    }

}
