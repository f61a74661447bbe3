/*
 * Checks that DisplayName puts the last name first only for "ru". A null or empty middle name is
 * dropped, with no extra space left for it.
 */
using Server.Base.Localization.SDK.Concrete.Inner;
using Xunit;

namespace Server.Base.Localization.SDK.Tests
{
    public class NamingClientTests
    {
        [Fact]
        public void DisplayName_PutsLastNameFirstOnlyForRu()
        {
            var client = new NamingClient();

            Assert.Equal("Ivanov Ivan Petrovich", client.DisplayName("Ivan", "Ivanov", "Petrovich", "ru"));
            Assert.Equal("John Quincy Adams", client.DisplayName("John", "Adams", "Quincy", "en"));
            Assert.Equal("Ivanov Ivan", client.DisplayName("Ivan", "Ivanov", null, "ru"));
            Assert.Equal("John Adams", client.DisplayName("John", "Adams", "", "en"));
        }
    }
}
