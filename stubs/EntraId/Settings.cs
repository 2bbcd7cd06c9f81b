// Stand-in for the Microsoft Entra ID token endpoint: the tenants and apps of its settings file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace EntraIdStandIn
{
    internal sealed class Settings
    {
        internal string SigningKey;
        internal readonly List<Tenant> Tenants = new List<Tenant>();

        internal sealed class Tenant
        {
            internal string Id;
            internal List<string> Domains = new List<string>();
            internal List<App> Apps = new List<App>();
        }

        internal sealed class App
        {
            internal string ClientId;
            internal string Secret;
            internal string DisplayName;
            internal List<string> Roles = new List<string>();
        }

        internal static Settings Load(string a_path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(a_path);
            XmlElement root = doc.DocumentElement;
            Settings settings = new Settings { SigningKey = root.GetAttribute("signingKey") };

            foreach (XmlElement t in root.SelectNodes("Tenant"))
            {
                Tenant tenant = new Tenant { Id = t.GetAttribute("id") };
                tenant.Domains.AddRange(t.GetAttribute("domains").Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries));

                foreach (XmlElement a in t.SelectNodes("App"))
                {
                    App app = new App { ClientId = a.GetAttribute("clientId"), Secret = a.GetAttribute("secret"), DisplayName = a.GetAttribute("displayName") };
                    app.Roles.AddRange(a.SelectNodes("Role").Cast<XmlElement>().Select(r => r.InnerText.Trim()));
                    tenant.Apps.Add(app);
                }

                settings.Tenants.Add(tenant);
            }

            return settings;
        }

        internal Tenant FindTenant(string a_nameOrId)
        {
            return Tenants.FirstOrDefault(t => string.Equals(t.Id, a_nameOrId, StringComparison.OrdinalIgnoreCase)
                || t.Domains.Any(d => string.Equals(d, a_nameOrId, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
