// Stand-in for the package of namespace Autodesk.Http.Fluent, which no registry here serves:
// only the StreamResponse type that src/Iso/IsoDownloadContentResponse.cs holds and creates.
namespace Autodesk.Http.Fluent
{
    public class StreamResponse
    {
    }
}
