// Stand-in for the maker's API interaction library.
namespace Server.Lib.ApiInteraction.Abstract
{
    /// <summary>
    /// The caller's per-request context that API clients are handed.
    /// </summary>
    public interface IRequestContainer
    {
    }
}
