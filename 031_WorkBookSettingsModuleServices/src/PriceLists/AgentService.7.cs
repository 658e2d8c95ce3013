/*
 * Updates a single agent parameter from a patch request. It checks settings access, builds a patch
 * object, confirms the parameter exists, and checks that the caller may modify the owning agent.
 * Only ParameterValue may change. The new value is then validated and normalized according to the
 * parameter's DataType, and the patch is executed.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.BusinessModel;
// using WorkBook.Settings.Logic.Utils; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Agent;

namespace WorkBook.Settings.Module.Services.PriceLists
{    
    [Authenticate]
    [RequiresAnyRole("Employee", "Agent")]
    public partial class AgentService : WorkBookService
    {

        public async Task<AgentParameter> Patch(AgentParameterUpdateRequest request)
        {
            await CheckAccessToSettings();
            
            // po.Current is the object that every later check reads and that the type-specific
            // cases rewrite before Execute runs.
            var po = await this.PatchObject<AgentParameter>(_userSessionProvider, request.Patch);

            if (!await Db.ExistsAsync<AgentParameter>(param => param.Id == po.Current.Id))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.AgentIdNotValid), MessageEnum.AgentIdNotValid);
            }

            // Runs only after the existence check, so the AgentId it receives comes from a
            // parameter already confirmed by Id.
            await CanModifyAgent(po.Current.AgentId);

            var changedFields = po.GetChangedFields();
            // With nothing changed, the current object is returned without running Execute or any
            // value validation.
            if (changedFields.Count == 0) return po.Current;

            // Only ParameterValue may change; any other changed field is rejected.
            if (changedFields.Any(f => f != "ParameterValue")) throw new WorkBookServerException("Only ParameterValue is allowed to be changed");

            // An empty value or a null DataType skips validation, so the value is kept exactly as
            // sent.
            if (!po.Current.ParameterValue.IsNullOrEmpty() && po.Current.DataType != null)
            {
                switch ((WorkBookValueTypeEnum) po.Current.DataType)
                {
                    case WorkBookValueTypeEnum.Bool:
                        bool boolValue;
                        // "1" and "0" are taken as-is; anything else goes through bool.TryParse,
                        // so "True" or "false" are also accepted. Either way the stored form is
                        // "1" or "0".
                        if (po.Current.ParameterValue == "1" || po.Current.ParameterValue == "0")
                        {
                            boolValue = po.Current.ParameterValue == "1";
                        }
                        else if (!bool.TryParse(po.Current.ParameterValue, out boolValue))
                        {
                            throw new WorkBookServerException(
                                "ParameterValue is incorrect format, bool should be '1' or '0'");
                        }

                        po.Current.ParameterValue = boolValue ? "1"  : "0";
                        break;
                    case WorkBookValueTypeEnum.DateTimeNoOffset:
                    case WorkBookValueTypeEnum.DateTime:
                        DateTime dateTimeValue;
                        // Parsing uses DateTime.TryParse with its default culture handling, so
                        // accepted input formats follow the current culture rather than the format
                        // named in the message.
                        if (!DateTime.TryParse(po.Current.ParameterValue, out dateTimeValue))
                        {
                            throw new WorkBookServerException("ParameterValue is incorrect format, date/time must be parsed DD-MM-YYYY HH:MM:SS");
                        }

                        // Rewrites the value as day-month-year hour:minute with two-digit day,
                        // month, hour and minute. The year is not padded, and seconds are always
                        // written as 00, so any parsed seconds are dropped.
                        po.Current.ParameterValue =
                        dateTimeValue.Day.ToString().PadLeft(2, '0') + "-" +
                        dateTimeValue.Month.ToString().PadLeft(2, '0') + "-" +
                        dateTimeValue.Year + " " +
                        dateTimeValue.Hour.ToString().PadLeft(2, '0') + ":" +
                        dateTimeValue.Minute.ToString().PadLeft(2, '0') + ":00";
                        break;
                    case WorkBookValueTypeEnum.ComboValue:
                        // The value only has to parse as an int; it is stored unchanged.
                        if (!int.TryParse(po.Current.ParameterValue, out int comboValue))
                        {
                            throw new WorkBookServerException("ParameterValue is incorrect format, combo only allows int or null");
                        }

                        break;
                    case WorkBookValueTypeEnum.MultiComboValue:
                        // Each comma-separated piece must parse as an int. For example, "3,7"
                        // passes, while "3,,7" fails on the empty middle piece.
                        string[] comboValues = po.Current.ParameterValue.Split(',');
                       
                        if (comboValues.Length != 0)
                        {
                            for (int i = 0; i < comboValues.Length; i++)
                            {
                                if (!int.TryParse(comboValues[i], out int cv))
                                {
                                    throw new WorkBookServerException("ParameterValue is incorrect format, multicombo must be int separated by ,");
                                }
                            }
                        }
                        else
                            if (!int.TryParse(po.Current.ParameterValue, out int multiComboValue))
                            {
                                throw new WorkBookServerException("ParameterValue is incorrect format, multicombo must be int separated by ,");
                            }
 
                        // Commas become semicolons for storage, so "3,7" is saved as "3;7".
                        po.Current.ParameterValue = po.Current.ParameterValue.Replace(',',';');
                        break;
                }

            }

            // The result of Execute, not po.Current, is what the caller receives.
            AgentParameter parameter = await po.Execute();
            
            return parameter;
        }
        
    }
}
