/*
 * Runs the SDK's clients once as a demonstration, with the service host taken from the first
 * command-line argument. The naming client is built without a host. The date and template clients
 * share that host and one empty request container. Each result is written to the console in call
 * order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Server.Base.Localization.SDK.Concrete.Inner;
using Server.Base.Localization.SDK.Models;
using Server.Lib.ApiInteraction.Abstract;

namespace Example
{
    /// <summary>
    /// Builds the SDK's clients from the service's host, given as the only argument, and prints what they give.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // With no argument, args[0] throws before any client is built.
            ILocalizationConfiguration configuration = new Configuration { Host = args[0] };
            var requestContainer = new RequestContainer();
            var naming = new NamingClient();
            var dates = new DateTimeConverterClient(configuration.Host, requestContainer);
            var templates = new TemplateClient(configuration.Host, requestContainer);

            Console.WriteLine(naming.DisplayName("Ivan", "Ivanov", "Petrovich", "ru"));
            Console.WriteLine(naming.DisplayName("Ivan", "Ivanov", "Petrovich", "en"));
            // The kind is left unspecified, and no zone offset is attached to the value here.
            var date = new DateTime(2026, 12, 13, 21, 30, 0);
            Console.WriteLine(await dates.DateTimeToString(date, "ru", "Europe/Moscow"));
            Console.WriteLine(await dates.DateTimeToShortString(date, "ru", "Europe/Moscow"));
            Console.WriteLine(await dates.DateTimeToTimeShort(date, "ru", "Europe/Moscow"));
            var data = new Dictionary<string, string> { ["name"] = "Ivan" };
            // 1 is the project id, and "name" is the key filled into the template; the printed
            // text is the Value of the returned template.
            Console.WriteLine((await templates.GetRemoteTextAsync("en", "greeting", 1, data)).Value);
        }

        private class Configuration : ILocalizationConfiguration
        {
            public string Host { get; set; }
        }

        /// <summary>
        /// It is empty because IRequestContainer declares no members.
        /// </summary>
        private class RequestContainer : IRequestContainer
        {
        }
    }
}
