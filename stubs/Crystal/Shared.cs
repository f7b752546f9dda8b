// Stand-in for Crystal Reports (CrystalDecisions.Shared): the three names the reports mention.
// ExportOptions only serves as the type in the Cached* classes' ToolboxBitmap attribute; it has
// no members, and nothing is exported.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}
