using System.Text.Json;
using ARSoft.Tools.Net.Dns;
using Microsoft.Extensions.Logging;
using System.IO.Compression;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using ServiceStack.DataAccess; (namespace held by no part)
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
// using WorkBook.Model.Sys; (namespace held by no part)
// using WorkBook.Shared.DataStores; (namespace held by no part)
// using WorkBook.Model.Media; (namespace held by no part)
using WorkBook.Shared.Exceptions;
// using WorkBook.Model.Storage; (namespace held by no part)
// using WorkBook.Model.Addressing; (namespace held by no part)
// using WorkBook.Shared.Json.Object; (namespace held by no part)
// using WorkBook.Shared.Document; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Core; (namespace held by no part)
using WorkBook.Resources.Logic;
// using WorkBook.Shared.Query; (namespace held by no part)
using System.Data;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Service.Core.Extend; (namespace held by no part)
// using WorkBook.Shared.Service.Core; (namespace held by no part)
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Data.Cache.Shared; (namespace held by no part)
// using WorkBook.Core.Module.Helpers.DataMerge; (namespace held by no part)
// using WorkBook.Core.Module.Helpers; (namespace held by no part)
using WorkBook.Core.Module.Services.SysAndCompVariables;
// using WorkBook.Shared.ServiceModel.DTO.Shared.SysAndCompVariables; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.Service.Media; (namespace held by no part)
// using WorkBook.Shared.Media.ImageHandling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Results.Core.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Results.Core; (namespace held by no part)
// using WorkBook.Core.DataAccess.Queries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Extend; (namespace held by no part)
// using WorkBook.Core.Module.Services.Shared.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Media.Helpers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Media; (namespace held by no part)
// using WorkBook.Media.Logic.Services; (namespace held by no part)
// using WorkBook.Media.Logic.Shared; (namespace held by no part)
using WorkBook.Core.DataAccess;
// using WorkBook.Resources.DataAccess.Enums; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Core.Module.Extensions; (namespace held by no part)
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
                sd.WBIn(x => (int?)x.Id, tags.Select(x => (int)x.VariableId));
            }
            if (request.SearchByName != null)
            {
                sd.Where(x => x.ShortName.Contains(request.SearchByName)
                    || x.Name.Contains(request.SearchByName));
            }
            if (request.SearchByNumber != null)
            {
                sd.Where(x => x.Id == request.SearchByNumber);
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
        #endregion

        #endregion
    }
}
