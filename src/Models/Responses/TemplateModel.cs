/*
 * Holds a template lookup result: language, key, text value and last-update time.
 */
using System;

namespace Server.Base.Localization.SDK.Models.Responses
{
    public class TemplateModel{
        public string Language { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public DateTime DateUpdate { get; set; }
    }
}
