/*
 * Builds display names locally, ordering name parts by language without any remote call.
 */
using Server.Base.Localization.SDK.Abstract.Inner;

namespace Server.Base.Localization.SDK.Concrete.Inner
{
    public class NamingClient : INamingService
    {
        public string DisplayName(string firstName, string lastName, string middleName, string language)
        {
            // Only the exact string "ru" selects surname-first order. Any other value, including
            // null, uses given-name-first order.
            if (language == "ru")
            {
                // Example: last "Smith", first "Anna", middle "Lee" gives "Smith Anna Lee".
                // Concatenating a null first name gives "Smith " with a trailing space.
                return lastName + " "
                                + firstName
                                + (string.IsNullOrEmpty(middleName) ? "" : " " + middleName);
            }
            else
            {
                // Example: "Anna Lee Smith", or "Anna Smith" when the middle name is empty.
                return firstName + " "
                                 + (string.IsNullOrEmpty(middleName) ? "" : middleName + " ")
                                 + lastName;
            }
        }
    }
}
