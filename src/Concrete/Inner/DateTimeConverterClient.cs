/*
 * Implements date-time formatting by calling a remote converter API. All three methods send the
 * same payload of date, language and optional time zone and return the string response. Only the
 * relative endpoint differs between them.
 */
using System;
using System.Threading.Tasks;
using Server.Base.Localization.SDK.Abstract.Inner;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;

namespace Server.Base.Localization.SDK.Concrete.Inner
{
    public class DateTimeConverterClient: IDateTimeConverterService
    {
        private readonly IHttpApiClient _restHttpClient;
        
        /// <summary>
        /// Each instance creates its own REST client bound to the given host, so constructing a
        /// client per call also creates a new handler each time.
        /// </summary>
        public DateTimeConverterClient(string host, IRequestContainer requestContainer)
        {
            _restHttpClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }
        
        public async Task<string> DateTimeToString(DateTime dateTime, string lang, string tz = null)
        {
            // The anonymous object's property names (dateTime, lang, tz) come from the parameter
            // names. tz stays null when the caller omits it.
            return await _restHttpClient.RequestAsync<string, Exception>(
                relativeUrl: "api/v2/converter/ConvertDateTime",
                requestContent: new
                {
                    dateTime,
                    lang,
                    tz
                });
        }
        
        /// <summary>
        /// Same payload as DateTimeToString, sent to the short-date endpoint.
        /// </summary>
        public async Task<string> DateTimeToShortString(DateTime dateTime, string lang, string tz = null)
        {
            return await _restHttpClient.RequestAsync<string, Exception>(
                relativeUrl: "api/v2/converter/ConvertToShortDate",
                requestContent: new
                {
                    dateTime,
                    lang,
                    tz
                });
        }
        
        /// <summary>
        /// Same payload again, sent to the short-time endpoint.
        /// </summary>
        public async Task<string> DateTimeToTimeShort(DateTime dateTime, string lang, string tz = null)
        {
            return await _restHttpClient.RequestAsync<string, Exception>(
                relativeUrl: "api/v2/converter/ConvertToTimeShort",
                requestContent: new
                {
                    dateTime,
                    lang,
                    tz
                });
        }
    }
}
