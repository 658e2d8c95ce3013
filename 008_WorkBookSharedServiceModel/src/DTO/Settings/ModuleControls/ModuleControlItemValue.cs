using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.ModuleControls
{
    /// <summary>
    /// A value stored for a module control item; IntValue holds the id of the row the value points at, of the kind
    /// DataType names (061's activity patch deletes the values that point at an activity's assembled materials). No SQL
    /// of the tree shows the table: it is named after the class, its columns after the members.
    /// </summary>
    public class ModuleControlItemValue
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public ModuleControlItemDataTypeEnum DataType { get; set; }

        public int? IntValue { get; set; }
    }

    /// <summary>
    /// The kind of row a module control item value points at. The tree names only the assembled material; no file shows
    /// its stored number: a value of its own.
    /// </summary>
    [EnumAsInt]
    public enum ModuleControlItemDataTypeEnum
    {
        AssemledMaterial = 1
    }
}
