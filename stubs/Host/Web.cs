// Stand-in for the host program (Soneta.Web.Business, Soneta.Kalendarz): web logins and accounts,
// the web configuration, and mail. No mail server can be had: each message sent is written as a
// text file to the folder named by the TIMETRACKING_MAIL_DIR setting (environment variable), where
// a run can read it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using System.Text;
using System.Text.RegularExpressions;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;

namespace Soneta.Business
{
    /// <summary>The user of a web login; Host is the row (an employee) behind it.</summary>
    public class WebUser
    {
        public WebUser(IRow host) { Host = host; }

        public IRow Host { get; }
    }
}

namespace Soneta.Web.Business.Workers
{
    /// <summary>An employee's web account: its operator, web licence flag and UI culture, kept per employee.</summary>
    public class PracownikWebUserInfoWorker
    {
        public Session Session { get; set; }
        public Pracownik Pracownik { get; set; }

        public Operator OperatorEnova
        {
            get => Pracownik.WebOperator;
            set => Pracownik.WebOperator = value;
        }

        public bool LicencjaPKN
        {
            get => Pracownik.WebLicencja;
            set => Pracownik.WebLicencja = value;
        }

        public CultureInfo UICulture
        {
            get => Pracownik.WebCulture ?? Soneta.Tools.CoreTools.CulturePL;
            set => Pracownik.WebCulture = value;
        }
    }
}

namespace Soneta.Web.Business.Db
{
    public class WebAuthorizationModule : Module
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new WebAuthorizationModule(s));

        private WebAuthorizationModule(Session session) : base(session) { }

        public static WebAuthorizationModule GetInstance(ISessionable session) => (WebAuthorizationModule)session?.Session?.Modules[info];

        public WebConfig Config => Session.Login.Database.Settings<WebConfig>();
    }

    public class WebConfig
    {
        public WebConfigOgolne Ogólne { get; } = new WebConfigOgolne();
    }

    public class WebConfigOgolne
    {
        /// <summary>The web address of the host's web portal.</summary>
        public string enovaNetUrl { get; set; } = "";
    }
}

namespace Soneta.Core
{
    /// <summary>An e-mail message; sending writes it to the mail folder.</summary>
    public class EnovaMail
    {
        private readonly List<string> to = new List<string>();
        private readonly List<string> cc = new List<string>();
        private string subject = "";
        private string body = "";
        private bool html;

        public EnovaMail(Session session) { }

        /// <summary>The folder sent messages are written to.</summary>
        public static string Folder =>
            Environment.GetEnvironmentVariable("TIMETRACKING_MAIL_DIR") is string d && d.Length > 0
                ? d : Path.Combine(Path.GetTempPath(), "timetracking-mail");

        public static bool TestMail(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) return false;
            try { return new System.Net.Mail.MailAddress(address).Address == address; }
            catch (FormatException) { return false; }
        }

        public void IsHtmlMail(bool value) => html = value;
        public void AddSubject(string value) => subject = value ?? "";
        public void AddBody(string value, bool isHtml) { body = value ?? ""; html = isHtml; }
        public void AddTo(string address) => to.Add(address);
        public void AddToCC(string address) => cc.Add(address);

        public System.Threading.Tasks.Task SendMailAsync()
        {
            if (to.Count == 0) throw new InvalidOperationException("Brak odbiorcy wiadomości.");
            Directory.CreateDirectory(Folder);
            var text = new StringBuilder()
                .AppendLine("To: " + string.Join(", ", to))
                .AppendLine("Cc: " + string.Join(", ", cc))
                .AppendLine("Subject: " + subject)
                .AppendLine("Content-Type: " + (html ? "text/html" : "text/plain"))
                .AppendLine()
                .Append(body);
            var name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".eml";
            File.WriteAllText(Path.Combine(Folder, name), text.ToString());
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}

namespace Soneta.Kalendarz
{
    public static class PathDescriptorInfo
    {
        /// <summary>Replaces each {A.B} in the template with the value of the property path A.B on the context; a path the context has not is left as it is.</summary>
        public static string Format(string template, object context) =>
            Regex.Replace(template ?? "", @"\{([A-Za-z_][\w.]*)\}", m =>
            {
                object value = context;
                foreach (var name in m.Groups[1].Value.Split('.'))
                {
                    if (value == null) return "";
                    var prop = value.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                    if (prop == null) return m.Value;
                    value = prop.GetValue(value);
                }
                return value?.ToString() ?? "";
            });
    }
}

namespace Soneta.Workflow
{
    /// <summary>What the host hands to a notification's content handler.</summary>
    public class SysNotificationContentHandleEventArgs : EventArgs { }
}
