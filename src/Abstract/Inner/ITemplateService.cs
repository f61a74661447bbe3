/*
 * Declares asynchronous retrieval of a localized template for a project, with optional
 * substitution data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Server.Base.Localization.SDK.Models.Responses;

namespace Server.Base.Localization.SDK.Abstract.Inner
{
    public interface ITemplateService
    {
        Task<TemplateModel> GetRemoteTextAsync(string lang, string template, long projectId, Dictionary<string, string> data = null);
    }
}
