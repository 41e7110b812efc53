// Stand-in for Office Server (Microsoft.Office.Server): the shared services of the farm of this process,
// and the Business Data Catalog (ApplicationRegistry) that holds the imported LobSystems in memory.
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;

namespace Microsoft.Office.Server
{
    /// <summary>
    /// Imitates the shared services and the Business Data Catalog in memory:
    /// ApplicationRegistry.Instance works only after SqlSessionProvider has been given a context,
    /// and imported LobSystems live in one process-wide list.
    /// </summary>
    public class ServerContext
    {
        private SPPersistedObject sharedResourceProvider;

        private ServerContext(SPPersistedObject sharedResourceProvider)
        {
            this.sharedResourceProvider = sharedResourceProvider;
        }

        /// <summary>The context of the current web request: none outside one.</summary>
        public static ServerContext Current { get { return null; } }

        internal SPPersistedObject SharedResourceProvider { get { return sharedResourceProvider; } }

        public static ServerContext GetContext(SPSite site)
        {
            return new ServerContext(site.WebApplication.Farm.SharedResourceProvider);
        }
    }
}

namespace Microsoft.Office.Server.ApplicationRegistry.Infrastructure
{
    public class SqlSessionProvider
    {
        private static SqlSessionProvider instance = new SqlSessionProvider();

        internal ServerContext Context { get; private set; }

        public static SqlSessionProvider Instance()
        {
            return instance;
        }

        public void SetSharedResourceProviderToUse(ServerContext serverContext)
        {
            Context = serverContext;
        }
    }
}

namespace Microsoft.Office.Server.ApplicationRegistry.Administration
{
    using Microsoft.Office.Server.ApplicationRegistry.Infrastructure;

    [Flags]
    public enum PackageContents { None = 0, Model = 1, Properties = 2, LocalizedNames = 4, Permissions = 8 }

    public class ParseContext
    {
    }

    public class LobSystem
    {
        private string name;
        private string packageXml;

        internal LobSystem(string name, string packageXml)
        {
            this.name = name;
            this.packageXml = packageXml;
        }

        public string Name { get { return name; } }
        /// <summary>The application definition it was imported from.</summary>
        public string PackageXml { get { return packageXml; } }

        public void Delete()
        {
            ApplicationRegistry.Instance.LobSystems.Remove(this);
        }
    }

    public class LobSystemCollection : List<LobSystem>
    {
    }

    /// <summary>The catalog of the shared services that SqlSessionProvider was told to use.</summary>
    public class ApplicationRegistry
    {
        private static ApplicationRegistry instance = new ApplicationRegistry();
        private List<LobSystem> lobSystems = new List<LobSystem>();

        public static ApplicationRegistry Instance
        {
            get
            {
                if (SqlSessionProvider.Instance().Context == null)
                    throw new InvalidOperationException("No shared services provider is set: call SqlSessionProvider.Instance().SetSharedResourceProviderToUse first.");
                return instance;
            }
        }

        internal List<LobSystem> LobSystems { get { return lobSystems; } }

        /// <summary>Imports the LobSystem of an application definition; one of the same name is replaced.</summary>
        public LobSystem ImportPackage(string xml, ParseContext parseContext, Encoding encoding, PackageContents packageContents)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // Only the root element and its name are checked; the parse context, encoding and
            // contents flags are ignored, unlike Office Server, which validates the whole
            // definition.
            if (doc.DocumentElement.LocalName != "LobSystem" || doc.DocumentElement.GetAttribute("Name").Length == 0)
                throw new XmlException("The application definition has no named LobSystem.");
            LobSystem lobSystem = new LobSystem(doc.DocumentElement.GetAttribute("Name"), xml);
            lobSystems.RemoveAll(delegate(LobSystem existing) { return existing.Name == lobSystem.Name; });
            lobSystems.Add(lobSystem);
            return lobSystem;
        }

        /// <summary>The LobSystems whose name contains the given text, ignoring case.</summary>
        public LobSystemCollection GetLobSystemsLikeName(string name)
        {
            LobSystemCollection found = new LobSystemCollection();
            foreach (LobSystem lobSystem in lobSystems)
                if (lobSystem.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                    found.Add(lobSystem);
            return found;
        }
    }
}

namespace Microsoft.Office.InfoPath.Server.Administration
{
    public class FormTemplate
    {
        private List<Guid> activatedSites = new List<Guid>();

        public string DisplayName { get; set; }
        public List<Guid> ActivatedSites { get { return activatedSites; } }

        public void Activate(SPSite site)
        {
            if (!activatedSites.Contains(site.ID))
                activatedSites.Add(site.ID);
        }
    }

    public class FormsService : SPService
    {
        private List<FormTemplate> formTemplates = new List<FormTemplate>();

        public List<FormTemplate> FormTemplates { get { return formTemplates; } }
    }
}
