/*
 * Exposes agent setup data to clients as a domain service that only authenticated users in the
 * Employee role can reach. GetAgents builds a two-level tree in memory: agents grouped by their
 * setup's family, each group holding the agents the current user's tree-view list names for it,
 * and each agent holding its parameters. The Update overloads for those tree types copy edits back
 * onto the matching Agent or AgentParameter row and submit at once. The plain entity Insert,
 * Update and Delete methods only queue changes on the data context for the change-set submit. The
 * Invoke methods call stored procedures that create, delete and initialize agents, and one queues
 * a single run.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using WorkBook.Server.BusinessLogic;



namespace WorkBook.Server.Services.Setup.Agent
{
    // Implements application logic using the AgentSetupDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class AgentSetupDomainService : WorkBookDomainService<AgentSetupDataClassesDataContext>
    {
        public IQueryable<AgentGroupEx> GetAgents()
        {
            // LINQ to SQL only accepts LoadOptions before the context has run any query, so these
            // lines must stay ahead of the first query. Eager loading lets the lookup below read
            // AgentSetups.AgentFamily without one extra query per agent.
            var dlo = new DataLoadOptions();
            dlo.LoadWith<Agent>(p => p.AgentSetups);
            dlo.LoadWith<Agent>(p => p.AgentParameters);
            dlo.LoadWith<Agent>(p => p.AgentSchedules);
            dlo.LoadWith<Agent>(p => p.AgentParameterViews);
            this.DataContext.LoadOptions = dlo;

            // ToLookup runs the query and groups in memory. For example, agents in families A, A
            // and B give two groups: A with two agents and B with one.
            var groupLookup = this.DataContext.Agents.ToLookup(p => p.AgentSetups.AgentFamily, c => c);

            var parentlist = new EntitySet<AgentGroupEx>();

            foreach (var g in groupLookup)
            {
                // The Key is a fresh Guid on every call, so group keys are not stable between
                // calls. Children link to their group only through ParentKey.
                var parent = new AgentGroupEx {
                    Key = Guid.NewGuid(),
                    Name = g.Key};

                // An agent appears under a group only if the user's tree-view rows carry that
                // group's name. The tree-view list is fetched again for each group.
                var agentclass = this.DataContext.GetAgentTreeViewList(CurrentUser.UserID)
                    .Where(p => p.GroupName == parent.Name);

                foreach (var x in agentclass)
                {
                    // The child key is made first so that the item and each of its parameters
                    // share it as Key and ParentKey.
                    var childKey = Guid.NewGuid();
                    // FirstOrDefault can return null when the tree-view row has no matching agent
                    // (including a null RefId); such rows get no child item.
                    var subAgent = this.DataContext.Agents.FirstOrDefault(p => p.AgentId == x.RefId);
                    if (subAgent == null)
                    {
                        continue;
                    }

                    // The name and version come from the tree-view row; the test and email
                    // settings come from the Agent row.
                    var item = new AgentItemEx()
                    {
                        Key = childKey,
                        ParentKey = parent.Key,
                        AgentName = x.AgentName,
                        TestMode = subAgent.TestMode,
                        TestEmail = subAgent.TestEmail,
                        EmailNoticeType = subAgent.EmailNoticeType,
                        ApplyToCompany = subAgent.ApplyToCompany,
                        EmailNoticeTo = subAgent.EmailNoticeTo,
                        Version = x.VersionNo,
                        AgentId = x.RefId ?? 0,
                        AgentParameters = this.DataContext.AgentParameterViews
                        .Where(param => param.AgentId == x.RefId)
                        .Select(param => new AgentParameterEx
                                {
                                    ParentKey = childKey,
                                    AgentId = param.AgentId,
                                    ParameterNo = param.ParameterNo,
                                    ParameterValue = param.ParameterValue,
                                    ParameterDescription = param.ParameterDescription,
                                    DataType = param.DataType
                                })
                                .ToEntitySet()
                    };

                    parent.Agents.Add(item);
                }
                parentlist.Add(parent);
            }

            // AsQueryable wraps the list held in memory, so any query the client adds runs over
            // these objects and not in the database.
            return parentlist.AsQueryable();
        }

        /// <summary>
        /// Groups exist only in GetAgents' output, so removing one has no row to act on and the
        /// body does nothing.
        /// </summary>
        [DeleteAttribute]
        public void Update(AgentGroupEx currentGroup)
        {
            // Nothing here
        }

        public void Update(AgentItemEx currentAgent)
        {
            // An agent id that matches no row returns quietly, and nothing is written.
            var agent = this.DataContext.Agents.Where(p => p.AgentId == currentAgent.AgentId).FirstOrDefault();
            if (agent == null)
            {
                return;
            }
            agent.AgentName = currentAgent.AgentName;
            agent.TestMode = currentAgent.TestMode;
            agent.TestEmail = currentAgent.TestEmail;
            agent.EmailNoticeType = currentAgent.EmailNoticeType;
            agent.ApplyToCompany = currentAgent.ApplyToCompany;
            agent.EmailNoticeTo = currentAgent.EmailNoticeTo;
            // The version is stored on the related AgentSetup row, not on the Agent.
            agent.AgentSetups.Version = currentAgent.Version;
            try
            {
                // Submits immediately instead of waiting for the change set; any exception here is
                // passed on to the client.
                this.DataContext.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Update(AgentParameterEx currentParameter)
        {
            // A parameter is identified by agent id plus parameter number. Only its value and
            // description are written back, and a missing row is skipped without error.
            var param = this.DataContext.AgentParameters
                .Where(p => p.AgentId == currentParameter.AgentId && p.ParameterNo == currentParameter.ParameterNo).FirstOrDefault();
            if (param == null)
            {
                return;
            }
            param.ParameterValue = currentParameter.ParameterValue;
            param.ParameterDescription = currentParameter.ParameterDescription;
            try
            {
                this.DataContext.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }


        public IQueryable<Agent> GetAgentsOrg()
        {
            // Returns the raw table, with none of the grouping or load options that GetAgents
            // uses.
            return this.DataContext.Agents;
        }

        public void InsertAgent(Agent agent)
        {
            this.DataContext.Agents.InsertOnSubmit(agent);
        }

        public void UpdateAgent(Agent currentAgent)
        {
            // Attaching with the change set's original copy lets LINQ to SQL compare the two and
            // update only the columns that changed.
            this.DataContext.Agents.Attach(currentAgent, this.ChangeSet.GetOriginal(currentAgent));
        }

        public void DeleteAgent(Agent agent)
        {
            // The entity arrives from the client untracked; it must be attached before
            // DeleteOnSubmit will accept it.
            this.DataContext.Agents.Attach(agent);
            this.DataContext.Agents.DeleteOnSubmit(agent);
        }

        public IQueryable<AgentParameter> GetAgentParameters(int agentId)
        {
            return this.DataContext.AgentParameters.Where(p => p.AgentId == agentId);
        }

        public void InsertAgentParameter(AgentParameter agentParameter)
        {
            this.DataContext.AgentParameters.InsertOnSubmit(agentParameter);
        }

        public void UpdateAgentParameter(AgentParameter currentAgentParameter)
        {
            this.DataContext.AgentParameters.Attach(currentAgentParameter, this.ChangeSet.GetOriginal(currentAgentParameter));
        }

        public void DeleteAgentParameter(AgentParameter agentParameter)
        {
            this.DataContext.AgentParameters.Attach(agentParameter);
            this.DataContext.AgentParameters.DeleteOnSubmit(agentParameter);
        }

        public IQueryable<AgentSetupListAgents> GetAgentSetupListAgents()
        {
            return this.DataContext.AgentSetupListAgents.OrderBy(x => x.AgentDescr);
        }

        public IQueryable<AgentSchedule> GetAgentSchedules(int agentId)
        {
            return this.DataContext.AgentSchedules.Where(p => p.AgentId == agentId);
        }

        public IQueryable<AgentSchedule> GetAgentSchedulesEx(int agentId)
        {
            return this.DataContext.AgentSchedules.Where(p => p.AgentId == agentId);
        }

        public void InsertAgentSchedule(AgentSchedule agentSchedule)
        {
            this.DataContext.AgentSchedules.InsertOnSubmit(agentSchedule);
        }

        public void UpdateAgentSchedule(AgentSchedule currentAgentSchedule)
        {
            this.DataContext.AgentSchedules.Attach(currentAgentSchedule, this.ChangeSet.GetOriginal(currentAgentSchedule));
        }

        public void DeleteAgentSchedule(AgentSchedule agentSchedule)
        {
            this.DataContext.AgentSchedules.Attach(agentSchedule);
            this.DataContext.AgentSchedules.DeleteOnSubmit(agentSchedule);
        }

        [Invoke]
        public DateTime? GetAgentScheduleLastStartDate(int? agentId)
        {
            // Sorting descending puts the latest start date first; returns null when there are no
            // schedules. Without an agent, the latest start of any agent's schedule.
            var d = this.DataContext.AgentSchedules.Where(x => agentId == null || x.AgentId == agentId).OrderByDescending(x => x.LastStartDate).FirstOrDefault<AgentSchedule>();
            return d != null ? d.LastStartDate : (DateTime?)null;
        }

        // Entity querying methods
        public IQueryable<AgentSetup> GetAgentSetups()
        {
            // Setting the load options here has the same rule as in GetAgents: it must come before
            // any query on this context. Each setup is returned with its Agent.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<AgentSetup>(p => p.Agent);
            this.DataContext.LoadOptions = dlo;

            return this.DataContext.AgentSetups;
        }

        public void InsertAgentSetup(AgentSetup agentSetup)
        {
            this.DataContext.AgentSetups.InsertOnSubmit(agentSetup);
            // Unlike the other Insert methods, this one writes the row at once instead of waiting
            // for the change-set submit.
            this.DataContext.SubmitChanges();
        }

        public void UpdateAgentSetup(AgentSetup currentAgentSetup)
        {
            this.DataContext.AgentSetups.Attach(currentAgentSetup, this.ChangeSet.GetOriginal(currentAgentSetup));
        }

        public void DeleteAgentSetup(AgentSetup agentSetup)
        {
            this.DataContext.AgentSetups.Attach(agentSetup);
            this.DataContext.AgentSetups.DeleteOnSubmit(agentSetup);
            // The delete is written at once, as with InsertAgentSetup.
            this.DataContext.SubmitChanges();
        }

        public IQueryable<Comp> GetComps()
        {
            return this.DataContext.Comps;
        }

        private IQueryable<PickList> GetEnumList(int id)
        {
            // The query is only composed here; it runs when the result is enumerated. A null
            // EnumVal becomes 0 in the pick list.
            var data = this.DataContext.EnumTable(id);
            IQueryable<PickList> dataresult;
            //  Getting Enum Item
            dataresult = from item in data
                    select new PickList
                    { Value = item.EnumVal ?? 0,
                        Description = item.EnumDescr
                    };


            return dataresult;
        }
        //Setting Combobox

        public IQueryable<PickList> GetEmailType()
        {
            // Returns the pick list for enum id 182 through GetEnumList.
            return GetEnumList(182);
        }

        public IQueryable<PickList> GetMultiSelectType()
        {
            // Returns the pick list for enum id 91 through GetEnumList.
            return GetEnumList(91);
        }

        public IQueryable<Comp> GetCompanys()
        {
            return this.DataContext.Comps;
        }

        public IQueryable<AgentTmpDataAcb> GetAgentTmpDataAcbs(int agentId, int paramId)
        {
            // The procedure fills the temp rows for this user, agent and parameter. The read below
            // depends on it, so the call must come first.
            this.DataContext.GetAgentRecordSetAcb(
                                       CurrentUser.UserID,
                                       agentId,
                                       paramId
                                       );

            // The rows are filtered by agent and parameter number only.
            return this.DataContext.AgentTmpDataAcbs.Where(x => x.AgentId == agentId && x.ParmNo == paramId);
        }

        public IQueryable<AgentTmpDataGrid> GetAgentTmpDataGrids(int agentId, int paramId)
        {
            // As with the Acb version, the procedure fills the rows before they are read back.
            this.DataContext.GetAgentRecordSetGrid(CurrentUser.UserID, agentId, paramId);

            return this.DataContext.AgentTmpDataGrids.Where(x => x.AgentId == agentId && x.ParmNo == paramId);
        }

        /// <summary>The header of a multi-select parameter's grid: the parameter's description.</summary>
        public string GetMultiSelectHeaderText(int agentId, int parameterNo)
        {
            // SingleOrDefault gives null when no parameter matches and throws when more than one
            // does.
            return this.DataContext.AgentParameters.Where(p => p.AgentId == agentId && p.ParameterNo == parameterNo).Select(p => p.ParameterDescription).SingleOrDefault();
        }

        public IQueryable<PickList> GetRepeatLevel()
        {
            // Builds the same projection as GetEnumList, for id 181.
            var data = this.DataContext.EnumTable(181);
            IQueryable<PickList> dataresult;
            //  Getting Enum Item
            dataresult = from item in data
                         select new PickList
                         {
                             Value = item.EnumVal ?? 0,
                             Description = item.EnumDescr
                         };
            return dataresult;
        }

        //AddNewAgent, DeleteAgent, AgentInitialize
        [Invoke]
        public int? AddAgent(int? Id)
        {
            int? AgentSetupId;

            // The new setup id comes back through the ref argument. It stays null if the procedure
            // does not set it.
            AgentSetupId = null;
            this.DataContext.AgentCreateNew(CurrentUser.UserID, Id, ref AgentSetupId);
            return AgentSetupId;
        }

        [Invoke]
        public int DeleteAgent(int Id)
        {
            int intValue = 0;

            // A result other than zero is treated as an error id and handed to
            // ThrowExceptionFromErrorID; zero is returned as success.
            intValue = this.DataContext.AgentDelete(CurrentUser.UserID, Id);
            if (intValue != 0)
            ThrowExceptionFromErrorID(intValue);

            return intValue;
        }

        [Invoke]
        public void AgentSetupInitialize()
        {
            // Runs the initialize procedure for the current user only.
            this.DataContext.AgentSetupInitialize(CurrentUser.UserID);
        }

        public IQueryable<AgentSetupTreeViewResult> GetAgentSetupTreeView()
        {
            {
                // Stored procedure results can be read only once, so AsQueryable here wraps the
                // returned rows rather than a database query.
                var query = this.DataContext.AgentSetupTreeView();

                return query.AsQueryable();

            }
        }

        /// <summary>
        /// The agents as the parent rows of the agent setup grid, grouped there by their setup's family.
        /// </summary>
        public IQueryable<Agent> GetAgentsParent()
        {
            // Ordering by setup id and then by name keeps the agents of one setup next to each
            // other.
            return this.DataContext.Agents.OrderBy(x => x.AgentSetupId).ThenBy(x => x.AgentName);
        }

        /// <summary>
        /// Schedules one run of the agent now; the agent host runs it with its due schedules.
        /// </summary>
        [Invoke]
        public void AgentSetupAddScheduleRunOne(int agentId)
        {
            // The schedule is due at the server's local time now, with no repetition, a zero
            // interval and IsActive set. It is submitted at once, without waiting for a change
            // set.
            this.DataContext.AgentSchedules.InsertOnSubmit(new AgentSchedule
            {
                AgentId = agentId,
                NextRunDate = DateTime.Now,
                RepeatLevel = (int)WorkBook.Agent.Logic.RepetitionLevel.None,
                RepeatInterval = 0,
                IsActive = true
            });
            this.DataContext.SubmitChanges();
        }
    }
}
