// Guards how agents read their settings (AgentParameterHelper): an agent parameter is converted to the type the
// agent asks for with the invariant culture ("1"/"0" count as booleans, a null value is allowed only for a nullable
// type); a missing parameter or an unreadable value stops the agent with an ArgumentException naming the parameter.
// System variables are read leniently: a number may stand in parentheses ("Days (30)"), none gives -1, and a
// boolean may be written "1" or "checked".
extern alias agents;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using agents::WorkBook.Agent.Logic;
using agents::WorkBook.Agent.Logic.DTO;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    public class AgentParameterTests
    {
        [Fact]
        public void Agent_parameters_are_converted_invariantly_and_refused_when_missing_or_unreadable()
        {
            var previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("da-DK");
            try
            {
                var parameters = new Dictionary<int, string> { { 1, "7" }, { 2, "1" }, { 3, "0" }, { 4, "2.5" }, { 5, null }, { 6, "many" } };

                Assert.Equal(7, parameters.ParseAgentParameter<int>(1));
                Assert.True(parameters.ParseAgentParameter<bool>(2));
                Assert.False(parameters.ParseAgentParameter<bool>(3));
                Assert.Equal(2.5m, parameters.ParseAgentParameter<decimal>(4));
                Assert.Null(parameters.ParseAgentParameter<int?>(5));

                var missing = Assert.Throws<ArgumentException>(() => parameters.ParseAgentParameter<int>(9));
                Assert.Contains("Parameter 9 is missing", missing.Message);
                var unreadable = Assert.Throws<ArgumentException>(() => parameters.ParseAgentParameter<int>(6));
                Assert.Contains("'many' for parameter number 6", unreadable.Message);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void System_variables_are_read_leniently()
        {
            Assert.Equal(30, AgentParameterHelper.ParseSystemVariable<int>(new SystemVariablesDefinitionVisualization { Value = "Days (30)" }));
            Assert.Equal(-1, AgentParameterHelper.ParseSystemVariable<int>(new SystemVariablesDefinitionVisualization { Value = "" }));
            Assert.True(AgentParameterHelper.ParseSystemVariable<bool>(new SystemVariablesDefinitionVisualization { Value = "checked" }));
            Assert.True(AgentParameterHelper.ParseSystemVariable<bool>(new SystemVariablesDefinitionVisualization { Value = "TRUE" }));
            Assert.False(AgentParameterHelper.ParseSystemVariable<bool>(new SystemVariablesDefinitionVisualization { Value = "no" }));
        }
    }
}
