using System.Text.Json;
using ARSoft.Tools.Net.Dns;
using Microsoft.Extensions.Logging;
using System.IO.Compression;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.DataAccess;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;
using WorkBook.Model.Sys;
using WorkBook.Shared.DataStores;
using WorkBook.Model.Media;
using WorkBook.Shared.Exceptions;
using WorkBook.Model.Storage;
using WorkBook.Model.Addressing;
using WorkBook.Shared.Json.Object;
using WorkBook.Shared.Document;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Core;
using WorkBook.Resources.Logic;
using WorkBook.Shared.Query;
using System.Data;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Service.Core.Extend;
using WorkBook.Shared.Service.Core;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Data.Cache.Shared;
using WorkBook.Core.Module.Helpers.DataMerge;
using WorkBook.Core.Module.Helpers;
using WorkBook.Core.Module.Services.SysAndCompVariables;
using WorkBook.Shared.ServiceModel.DTO.Shared.SysAndCompVariables;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Service.Media;
using WorkBook.Shared.Media.ImageHandling;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Results.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Results.Core;
using WorkBook.Core.DataAccess.Queries;
using WorkBook.Shared.ServiceModel.Extend;
using WorkBook.Core.Module.Services.Shared.Core;
using WorkBook.Shared.ServiceModel.Requests.Media.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Media;
using WorkBook.Media.Logic.Services;
using WorkBook.Media.Logic.Shared;
using WorkBook.Core.DataAccess;
using WorkBook.Resources.DataAccess.Enums;
using WorkBook.RestEngine;
using WorkBook.Core.Module.Extensions;
using ARSoft.Tools.Net;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        #region Endpoints

        #region SystemVariables

        /// <summary>
        /// Lists only visible definitions; the group, name and number filters are combined with AND
        /// when more than one is given.
        /// </summary>
        public async Task<List<SystemVariableVirtualization>> Any(SystemVariablesVirtualizationRequest request)
        {
            SqlExpression<SystemVariablesDefinition> sd = Db.From<SystemVariablesDefinition>().Where(x => x.Visible);
            if (request.FilterByGroup != null)
            {
                List<SystemVariableTags> tags = await Db.SelectAsync(Db.From<SystemVariableTags>().Where(x => x.TagId == request.FilterByGroup));
                sd.WBIn(x => x.Id, tags.Select(x => x.VariableId));
            }
            if (request.SearchByName != null)
            {
                sd.Where(x => x.ShortName.Contains(request.SearchByName)
                    || x.Name.Contains(request.SearchByName));
            }
            if (request.SearchByNumber != null)
            {
                sd.Where(x => x.Id == (int?)request.SearchByNumber);
            }
            List<SystemVariablesDefinition> variablesDefinition = await Db.WBSelectAsync(sd);
            List<SystemVariable> variables = await Db.WBSelectAsync(Db.From<SystemVariable>()
                .WBIn(x => x.Name, variablesDefinition.Select(x => x.Name)));
            List<SystemVariableVirtualization> response = [];
            foreach (var x in variablesDefinition)
            {
                var item = new SystemVariableVirtualization
                {
                    Id = x.Id,
                    Name = x.Name,
                    ShortName = x.ShortName,
                    Description = x.Description,
                    DefaultValue = x.DefaultValue,
                    DataType = x.DataType,
                    HelpUrl = x.HelpUrl
                };
                // Names are matched ignoring case, and SingleOrDefault throws if two stored
                // variables share a name that differs only by case.
                var variable = variables.SingleOrDefault(y => y.Name.ToLowerInvariant() == x.Name.ToLowerInvariant());
                // A missing or blank stored value leaves Value unset; the default is sent
                // separately in DefaultValue.
                if (variable != null && !string.IsNullOrWhiteSpace(variable.Value))
                {
                    // Password values are masked with a fixed four-character string, so neither
                    // the value nor its length reaches the client.
                    if (item.DataType == (int)SystemVariableDataType.Password)
                    {
                        item.Value = "****";
                    }
                    else
                    {
                        item.Value = variable.Value;
                    }
                }
                if (x.DataType is (int)SystemVariableDataType.DropDownList or (int)SystemVariableDataType.MultiCheckDropDownList)
                {
                    // Options are loaded once per drop-down definition, with no parent value.
                    var options = await _sysAndCompVariableOptionsService.GetSystemVariableOptions(x, null);
                    item.Options = options.ToList();
                }
                response.Add(item);
            }
            return response;
        }

        public async Task<List<SystemVariablesDefinitionVisualization>> Any(SystemVariableRequest[] request)
        {
            List<SystemVariablesDefinitionVisualization> response = [];
            // Output keeps request order, but requests with no matching definition are skipped, so
            // positions in the result need not match positions in the request.
            foreach (var req in request)
            {
                SqlExpression<SystemVariablesDefinition> svSql = Db.From<SystemVariablesDefinition>();
                // When both a name and a number are given, both conditions must hold.
                if (!string.IsNullOrWhiteSpace(req.VariableName))
                    svSql.Where(x => x.Name == req.VariableName);

                if (req.VariableDbObject != null)
                    svSql.Where(x => x.Id == (int)req.VariableDbObject);

                var sv = await Db.WBSingleOrDefaultAsync(svSql);
                if (sv == null)
                {
                    continue;
                }

                SystemVariable sysVariable = null;
                SystemVariablesDefinitionVisualization svVisual = new();
                svVisual.Id = sv.Id;
                svVisual.Name = sv.Name;
                svVisual.ShortName = sv.ShortName;

                if (req.RetrieveOptions && (sv.DataType == (int)SystemVariableDataType.DropDownList 
                    || sv.DataType == (int)SystemVariableDataType.MultiCheckDropDownList))
                {
                    // The parent value is passed so the options can depend on another variable's
                    // current value.
                    var options = await _sysAndCompVariableOptionsService.GetSystemVariableOptions(sv, req.ParentVariableValue);
                    svVisual.Options = options.ToList();
                }
                if (req.RetrieveValue)
                {
                    sysVariable = await Db.WBSingleOrDefaultAsync(Db.From<SystemVariable>()
                        .Where(x => x.Name == sv.Name));
                    // The default is used only when no stored row exists; a stored empty value is
                    // returned as it is.
                    svVisual.Value = sysVariable == null ? sv.DefaultValue : sysVariable.Value;
                }
                response.Add(svVisual);
            }
            return response;
        }

        /// <summary>
        /// Returns null when the variable has no options, so callers must handle a null result.
        /// </summary>
        public async Task<SystemVariableDataTypeValidityResult> Any(CheckEnum522DataTypeValidityInternalRequest request)
        {
            var r = await Db.WBSingleOrDefaultAsync(Db
                .From<SystemVariablesDefinition>()
                .Where(x => x.Name == request.VariableName));
            IEnumerable<KeyValuePair<int, string>> options = 
                await _sysAndCompVariableOptionsService.GetSystemVariableOptions(request.VariableName);
            if (!options.Any())
                return null;
            bool valid;
            // A drop-down value must equal one option exactly, as a whole string.
            if (r.DataType == (int)SystemVariableDataType.DropDownList)
            {
                valid = options.Any() && options.Any(x => x.Value == request.Variable);
                return new SystemVariableDataTypeValidityResult
                {
                    Valid = valid,
                    Options = valid ? null : options.Select(x => x.Value).ToList()
                };
            }
            // Every other type is read as a comma-separated list with no trimming, so with options
            // A and B, "A,B" is valid but "A, B" is not. An empty value gives one empty item.
            var variableList = request.Variable.Split(',').ToList();
            foreach(var oneValue in variableList)
            {
                bool validity = options.Any() && options.Any(x => x.Value == oneValue);
                // The first item not found ends the check as invalid.
                if (!validity)
                {
                    return new SystemVariableDataTypeValidityResult
                    {
                        Valid = false,
                        Options = options.Select(x => x.Value).ToList()
                    };
                }
            }
            return new SystemVariableDataTypeValidityResult
            {
                Valid = true,
                Options = null
            };
        }
        #endregion

        #endregion
    }
}
