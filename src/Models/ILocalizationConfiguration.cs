/*
 * Exposes a single read-only host string for localization configuration.
 */
namespace Server.Base.Localization.SDK.Models
{
    public interface ILocalizationConfiguration
    {
        string Host { get; }
    }
}
