// Written for the build: the kinds of agent setup parameters (the first commit lacks the
// WorkBook.Agent.Interface namespace); the members that the agents name, stored as their number in
// AgentSetupParameter.DataType. The client's agent setup (083 AgentSetup) knows 50 (integer box),
// 60 (number box), 90 (pick list filled from RowSource1) and 91 (multi-select); every other number
// is shown as a plain text box. The agents' many names of one kind share that kind's number.
namespace WorkBook.Agent.Interface
{
    public enum DataType
    {
        // Text
        String = 0,
        Text = String,
        Str = String,
        AlphaNumeric = String,
        AnsiString = String,
        DataString = String,
        FilePath = String,
        FileExtension = String,
        OAuth = String,

        // Yes / no, stored as "1" / "0"
        Boolean = 20,
        Bool = Boolean,
        YesNo = Boolean,
        OldYesNo = Boolean,
        BitCheckBox = Boolean,
        Logic = Boolean,

        DateTime = 30,

        Integer = 50,
        Int = Integer,
        Id = Integer,

        Number = 60,

        // One value picked from the rows of RowSource1 (id, description)
        Datasource = 90,
        List = Datasource,
        StaticList = Datasource,
        Enum = Datasource,
        Range = Datasource,
        StorageProviderId = Datasource,
        Long = Datasource,
        AgentActionListBox = Datasource,
    }
}
