/*
 * Fetches localized template text from a remote service. The constructor binds a REST client to
 * the host. GetRemoteTextAsync sends the project, template key, language and substitution data,
 * and returns the response deserialized as a TemplateModel.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Server.Base.Localization.SDK.Abstract.Inner;
using Server.Base.Localization.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;

namespace Server.Base.Localization.SDK.Concrete.Inner
{
    public class TemplateClient : ITemplateService
    {
        private readonly IHttpApiClient _restHttpClient;
        
        public TemplateClient(string host, IRequestContainer requestContainer)
        {
            // Each instance creates its own REST client and HTTP handler for the given host.
            _restHttpClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }

        public async Task<TemplateModel> GetRemoteTextAsync(string lang, string template, long projectId, Dictionary<string, string> data = null)
        {
            // The template argument is sent under the property name templateKey. The data
            // dictionary is passed as-is, and stays null when omitted.
            return await _restHttpClient.RequestAsync<TemplateModel, System.Exception>(
                relativeUrl: "api/v2/template",
                requestContent: new
                {
                    projectId,
                    templateKey = template,
                    lang,
                    data
                });
        }
    }
}
