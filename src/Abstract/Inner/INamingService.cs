/*
 * Declares composing a person's display name for a given language.
 */
namespace Server.Base.Localization.SDK.Abstract.Inner
{
    public interface INamingService
    {
        string DisplayName(string firstName, string lastName, string middleName, string language);
    }
}
