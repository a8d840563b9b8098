/*
 * Lists the kinds of plugin argument and the read-only metadata each argument exposes, with Value
 * as its one settable member.
 */
namespace Plugin.Interfaces
{
    public enum ArgumentType
    {
        XCoordinate,
        YCoordinate,
        RColor,
        GColor,
        BColor,
        Range,
        FilePath,
        FolderPath,
        Number,
        Text
    }


    public interface IPluginArgument
    {
        ArgumentType Type { get; }
        string DisplayName { get; }
        string Description { get; }
        string Postfix { get; }
        int DefaultLength { get; }
        object Value { get; set; }
    }
}
