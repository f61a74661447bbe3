/*
 * Declares asynchronous operations that turn a DateTime into localized full, short-date or
 * short-time text for a language and optional time zone.
 */
using System;
using System.Threading.Tasks;

namespace Server.Base.Localization.SDK.Abstract.Inner
{
    public interface IDateTimeConverterService
    {
        Task<string> DateTimeToString(DateTime dateTime, string lang, string tz = null);
        Task<string> DateTimeToShortString(DateTime dateTime, string lang, string tz = null);
        Task<string> DateTimeToTimeShort(DateTime dateTime, string lang, string tz = null);
    }
}
