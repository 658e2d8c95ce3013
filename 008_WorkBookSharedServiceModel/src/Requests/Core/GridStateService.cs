/*
 * Declares requests that read and save a named grid's state as a string, list presets, and apply
 * or clear factory presets. The get and save pair uses the same pattern as the Gantt state
 * requests, on a /core/grid/state route.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.DataGridState; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/core/grid/state/{Name}", "GET", Summary = "Gets the state for a grid")]
    public class GridStateRequest : IReturn<string>
    {
        public string Name { get; set; }
    }

    [Route("/core/grid/state/{Name}", "POST", Summary = "Saves the state for a grid")]
    public class SaveGridStateRequest : IReturnVoid
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// No verbs are given, so ServiceStack matches this route for any HTTP verb.
    /// </summary>
    [Route("/core/grid/presets")]
    public class GridPresetAllRequest : IReturn<List<DataGridStatePreset>>
    {
        public string StateName { get; set; }
        public bool? Global { get; set; }
    }

    [Route("/core/grid/preset/factory", Verbs = "POST")]
    public class GridPresetFactoryRequest : IReturnVoid
    {
        public int Id { get; set; }
        /// <summary>
        /// A non-nullable bool, so it binds as false when omitted.
        /// </summary>
        public bool OverwriteExisting { get; set; }
    }

    [Route("/core/grid/preset/factoryClear", Verbs = "POST")]
    public class GridPresetFactoryClearRequest : IReturnVoid
    {
        public string StateName { get; set; }
    }
}
