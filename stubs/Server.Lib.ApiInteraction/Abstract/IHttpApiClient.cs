// Stand-in for the maker's API interaction library.
using System;
using System.Threading.Tasks;

namespace Server.Lib.ApiInteraction.Abstract
{
    /// <summary>
    /// Sends a request to a service and reads its answer.
    /// </summary>
    public interface IHttpApiClient
    {
        /// <summary>
        /// Sends requestContent to relativeUrl; a failed answer throws a TError that carries its text.
        /// </summary>
        Task<TResponse> RequestAsync<TResponse, TError>(string relativeUrl, object requestContent)
            where TError : Exception;
    }
}
