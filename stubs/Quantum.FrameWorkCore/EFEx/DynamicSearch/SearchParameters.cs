// Stand-in for the maker's framework Quantum.FrameWorkCore: nothing in this project reads a member.
namespace Quantum.FrameWorkCore.EFEx.DynamicSearch
{
    public class SearchParameters
    {
    }
}
