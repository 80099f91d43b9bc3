using System;
using Obsalin;
using Newtonsoft.Json.Linq;
using Serenity.Services;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;
using Dom = Microsoft.Web.WebView2.Core.DevToolsProtocolExtension.DOM;
using System.Security.Policy;
using Mapster;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
    public class OlxUserData
    {
        public string about { get; set; }
        public bool anonymous { get; set; }
        public bool has_phone { get; set; }
        public int id { get; set; }
        public OlxUserImages[] images { get; set; }
        public bool is_banned { get; set; }
        public bool is_business { get; set; }
        public bool is_phone_visible { get; set; }
        public string lang { get; set; }
        public object locations { get; set; }
        public string name { get; set; }
        public bool name_provided { get; set; }
        public string phone { get; set; }
        public OlxShowroomAddress showroom_address { get; set; }
        public string verification_status { get; set; }
    }
    public class OlxUserImages { }
    public class OlxShowroomAddress { }

    public class LeadTarget
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string UserId { get; set; }
    }
    public class Lead
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }
    public class Log
    {
        public DateTime Time { get; set; }
        public string Message { get; set; }
    }
}
