using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Server.Base.Localization.SDK.Concrete.Inner;
using Server.Lib.ApiInteraction.Abstract;
using Xunit;

namespace Server.Base.Localization.SDK.Tests
{
    /// <summary>
    /// Runs the real clients against the service stand-in, started on a free 127.0.0.1 port.
    /// </summary>
    public class RemoteClientsTests : IAsyncLifetime
    {
        private WebApplication _service;

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test gets its own
        /// started service.
        /// </summary>
        public async Task InitializeAsync()
        {
            // Port 0 lets the operating system pick a free port. The actual address can only be
            // read from Urls after StartAsync.
            _service = LocalizationService.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await _service.StartAsync();
        }

        public async Task DisposeAsync()
        {
            await _service.DisposeAsync();
        }

        [Fact]
        public async Task DateTimeConverterClient_FormatsInLanguageAndZone()
        {
            var client = new DateTimeConverterClient(_service.Urls.First(), new RequestContainer());
            // The kind is unspecified, and the test expects it to be read as UTC. Moscow is three
            // hours ahead, so 21:30 on 2 January becomes 00:30 on 3 January.
            var utc = new DateTime(2026, 1, 2, 21, 30, 0);
            var moscow = new DateTime(2026, 1, 3, 0, 30, 0);
            var ru = CultureInfo.GetCultureInfo("ru");

            Assert.Equal(moscow.ToString("G", ru), await client.DateTimeToString(utc, "ru", "Europe/Moscow"));
            Assert.Equal(moscow.ToString("d", ru), await client.DateTimeToShortString(utc, "ru", "Europe/Moscow"));
            // With no zone given, the time is expected unshifted.
            Assert.Equal(utc.ToString("t", ru), await client.DateTimeToTimeShort(utc, "ru"));
            // ThrowsAsync<Exception> demands exactly Exception, not a subclass. The message must
            // echo the unknown zone id.
            var error = await Assert.ThrowsAsync<Exception>(() => client.DateTimeToString(utc, "ru", "Mars/Base"));
            Assert.Contains("Mars/Base", error.Message);
        }

        [Fact]
        public async Task TemplateClient_FillsDataAndThrowsForUnknownTemplate()
        {
            var client = new TemplateClient(_service.Urls.First(), new RequestContainer());

            var template = await client.GetRemoteTextAsync("en", "greeting", 1, new Dictionary<string, string> { ["name"] = "Ann" });
            Assert.Equal("Hello, Ann!", template.Value);
            // No "greeting" template exists for project 2, and the data argument is left out.
            await Assert.ThrowsAsync<Exception>(() => client.GetRemoteTextAsync("en", "greeting", 2));
        }

        private class RequestContainer : IRequestContainer
        {
        }
    }
}
