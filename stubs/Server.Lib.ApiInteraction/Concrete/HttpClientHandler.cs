// Stand-in for the maker's API interaction library.
namespace Server.Lib.ApiInteraction.Concrete
{
    /// <summary>
    /// Holds the host that requests go to.
    /// </summary>
    public class HttpClientHandler
    {
        public HttpClientHandler(string host)
        {
            Host = host;
        }

        internal string Host { get; }
    }
}
