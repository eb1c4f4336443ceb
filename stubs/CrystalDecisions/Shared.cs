// Stand-in for the Crystal Reports shared types (CrystalDecisions.Shared), from a report renderer
// no registry serves. The code names these types only (an attribute's typeof, a parameter type).
namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}
