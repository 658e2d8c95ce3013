/*
 * Resolves which Sisense groups a signed-in user belongs to, using two configuration queries sent
 * over the request bus. GetUsers parses user-to-group-id lists and GetGroups parses
 * group-id-to-name lists. GetSisenseUser runs both, looks up the session's user id and maps each
 * of that user's group ids to a name. Parsing errors surface as
 * SisenseInvalidConfigurationException, and a user absent from the list yields null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.Authentication;
using WorkBook.Sisense.Module.DataAccess.Queries;

namespace WorkBook.Sisense.Module
{
    public class SisenseAuthenticator : ISisenseAuthenticator
    {
        private readonly ICqrsRequestBus _bus;

        public SisenseAuthenticator(ICqrsRequestBus bus)
        {
            _bus = bus;
        }

        /// <summary>
        /// Parses strings such as "1:Admins;2: Viewers ," into {1: "Admins", 2: "Viewers"};
        /// whitespace-only strings are skipped.
        /// </summary>
        private async Task<Dictionary<int, string>> GetGroups()
        {
            // The query is sent outside the try block, so a failure here propagates unchanged
            // rather than as a configuration exception.
            var groupResult = await _bus.Send(new GetSisenseGroupNamesQuery()).ConfigureAwait(false);
            var sisenseGroups = new Dictionary<int, string>();
            try
            {
                foreach (var groupString in groupResult.GroupValues)
                {
                    if (!string.IsNullOrWhiteSpace(groupString))
                    {
                        var groups = groupString.Split(';');
                        foreach (var group in groups)
                        {
                            // A segment without a colon throws on values[1], and the empty segment
                            // after a trailing ';' fails int.Parse.
                            var values = group.Split(':');
                            var groupId = int.Parse(values[0]);
                            var groupName = values[1].Trim(',', ' ');
                            if (string.IsNullOrWhiteSpace(groupName))
                            {
                                throw new FormatException();
                            }

                            // A repeated group id makes Add throw, and it is reported like any
                            // other format error.
                            sisenseGroups.Add(groupId, groupName);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw new SisenseInvalidConfigurationException("Sisense group's parameters is invalid");
            }
            return sisenseGroups;
        }

        /// <summary>
        /// Parses "userId:groupId,groupId;..." strings, so "5:1,2;6:2" becomes {5: [1, 2], 6: [2]};
        /// an empty entry, as in "5:1,", fails parsing, and so does a repeated user id.
        /// </summary>
        private async Task<Dictionary<int, IReadOnlyCollection<int>>> GetUsers()
        {
            var userResult = await _bus.Send(new GetSisenseUserGroupsQuery()).ConfigureAwait(false);
            var sisenseUserGroups = new Dictionary<int, IReadOnlyCollection<int>>();
            try
            {
                foreach (var userString in userResult.UsersValues)
                {
                    if (!string.IsNullOrWhiteSpace(userString))
                    {
                        var users = userString.Split(';');
                        foreach (var user in users)
                        {
                            var values = user.Split(':');

                            var userId = values[0];
                            var groupsId = values[1].Split(',').Select(e => int.Parse(e)).ToList();
                            sisenseUserGroups.Add(int.Parse(userId), new ReadOnlyCollection<int>(groupsId));
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw new SisenseInvalidConfigurationException("Sisense user's parameter is invalid");
            }
            return sisenseUserGroups;
        }

        public async Task<ISisenseUser> GetSisenseUser(PelreTiaUserSession session)
        {
            // Both lists are fetched and fully parsed on every call, so malformed data fails the
            // login even for users it does not mention.
            var sisenseUserGroups = await GetUsers().ConfigureAwait(false);

            var sisenseGroups = await GetGroups().ConfigureAwait(false);

            //user not listed in workbook, login failed.
            if (!sisenseUserGroups.ContainsKey(session.UserId))
            {
                return null;
            }

            var groupList = sisenseUserGroups[session.UserId];
            var groups = new List<string>();

            foreach (var group in groupList)
            {
                // A group id with no entry in the group map throws KeyNotFoundException, which is
                // not wrapped.
                groups.Add(sisenseGroups[group]);
            }

            return new SisenseUser(session.Email, groups.AsReadOnly());
        }
    }
}
