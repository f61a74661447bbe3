// Stand-in for the maker's localization service: formats dates and fills templates as the SDK's clients ask.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace LocalizationService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// Builds the service from its command-line args, such as --urls.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var templates = JsonSerializer.Deserialize<Template[]>(
                File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "templates.json")), JsonSerializerOptions.Web);
            app.MapPost("api/v2/converter/ConvertDateTime", (DateRequest request) => Convert(request, "G"));
            app.MapPost("api/v2/converter/ConvertToShortDate", (DateRequest request) => Convert(request, "d"));
            app.MapPost("api/v2/converter/ConvertToTimeShort", (DateRequest request) => Convert(request, "t"));
            app.MapPost("api/v2/template", (TemplateRequest request) =>
            {
                var template = templates.FirstOrDefault(t => t.ProjectId == request.ProjectId
                    && t.Key == request.TemplateKey && t.Language == request.Lang);
                if (template == null)
                {
                    return Results.NotFound($"No template {request.TemplateKey} in {request.Lang} for project {request.ProjectId}");
                }
                var value = template.Value;
                foreach (var pair in request.Data ?? new Dictionary<string, string>())
                {
                    value = value.Replace("{" + pair.Key + "}", pair.Value);
                }
                return Results.Json(new { template.Language, template.Key, value, template.DateUpdate });
            });
            return app;
        }

        private static IResult Convert(DateRequest request, string format)
        {
            try
            {
                var utc = request.DateTime.Kind == DateTimeKind.Local
                    ? request.DateTime.ToUniversalTime()
                    : DateTime.SpecifyKind(request.DateTime, DateTimeKind.Utc);
                var time = request.Tz == null
                    ? utc
                    : TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.FindSystemTimeZoneById(request.Tz));
                return Results.Json(time.ToString(format, CultureInfo.GetCultureInfo(request.Lang, true)));
            }
            catch (Exception e) when (e is TimeZoneNotFoundException || e is CultureNotFoundException)
            {
                return Results.BadRequest(e.Message);
            }
        }

        private record DateRequest(DateTime DateTime, string Lang, string Tz);

        private record TemplateRequest(long ProjectId, string TemplateKey, string Lang, Dictionary<string, string> Data);

        private record Template(long ProjectId, string Language, string Key, string Value, DateTime DateUpdate);
    }
}
