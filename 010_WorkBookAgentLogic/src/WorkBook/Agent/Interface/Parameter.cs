// Written for the build: an agent's setup parameter as the agents declare it and AgentManager stores
// it in AgentSetupParameter (the first commit lacks the WorkBook.Agent.Interface namespace).
namespace WorkBook.Agent.Interface
{
    /// <summary>One setup parameter of an agent.</summary>
    public class Parameter
    {
        public int ParameterNo { get; set; }

        public string ParameterDescription { get; set; }

        /// <summary>Stored as the parameter's DataType number.</summary>
        public DataType ParameterDataType { get; set; }

        /// <summary>The value that a new setup parameter starts with.</summary>
        public string DefaultParameterValue { get; set; }

        /// <summary>SQL whose rows (id, description) the setup offers as choices.</summary>
        public string RowSource1 { get; set; }

        public string RowSource2 { get; set; }

        public bool IsActive { get; set; }
    }
}
