using Server.Base.Localization.SDK.Abstract.Inner;

namespace Server.Base.Localization.SDK.Concrete.Inner
{
    public class NamingClient : INamingService
    {
        /// <summary>
        /// Only the exact, case-sensitive code "ru" puts the last name first; any other value gives
        /// first, middle, last.
        /// </summary>
        public string DisplayName(string firstName, string lastName, string middleName, string language)
        {
            if (language == "ru")
            {
                // Parts are always joined with single spaces, so a null or empty middle name
                // leaves a double space, as in "Ivanov Ivan ".
                return lastName + " "
                                + firstName + " "
                                + middleName;
            }
            else
            {
                return firstName + " "
                                 + middleName + " "
                                 + lastName;
            }
        }
    }
}
