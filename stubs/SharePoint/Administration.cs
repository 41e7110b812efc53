// Stand-in for SharePoint's farm administration (Microsoft.SharePoint.Administration): the farm of this
// process, its web applications and web.config modifications, which are written to each web application's
// web.config under its root directory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Microsoft.SharePoint.Administration
{
    /// <summary>
    /// Imitates farm administration in memory for this process: SPFarm.Local builds the farm and
    /// its one SPWebService on first use, and web applications exist only in that service's list.
    /// Provision and ApplyWebConfigModifications write a web.config on disk under the root
    /// directory, where SharePoint would provision IIS and the configuration database.
    /// </summary>
    public enum SPUrlZone { Default, Intranet, Internet, Custom, Extranet }

    public enum IdentityType { LocalService, LocalSystem, NetworkService, SpecificUser }

    public enum SPObjectStatus { Online, Disabled, Provisioning, Unprovisioning }

    public class SPPersistedObject
    {
        public SPPersistedObject()
        {
            Status = SPObjectStatus.Online;
        }

        public string Name { get; set; }
        public virtual string DisplayName { get { return Name; } set { Name = value; } }
        public SPObjectStatus Status { get; protected set; }
    }

    public class SPService : SPPersistedObject
    {
    }

    public class SPServiceCollection : List<SPService>
    {
        public T GetValue<T>() where T : SPService
        {
            foreach (SPService service in this)
                if (service is T)
                    return (T)service;
            return null;
        }
    }

    public class SPFarm : SPPersistedObject
    {
        private static SPFarm local;
        private SPServiceCollection services = new SPServiceCollection();
        private SPPersistedObject sharedResourceProvider = new SPPersistedObject();

        private SPFarm()
        {
            Name = "SharePoint_Config";
            sharedResourceProvider.Name = "SharedServices1";
        }

        public static SPFarm Local
        {
            get
            {
                // Always builds a farm, unlike SharePoint, where SPFarm.Local is null on a machine
                // that is not joined to a farm.
                if (local == null)
                {
                    local = new SPFarm();
                    local.services.Add(new SPWebService(local));
                }
                return local;
            }
        }

        public SPServiceCollection Services { get { return services; } }
        internal SPPersistedObject SharedResourceProvider { get { return sharedResourceProvider; } }
    }

    public class SPWebService : SPService
    {
        private SPFarm farm;
        private List<SPWebApplication> webApplications = new List<SPWebApplication>();

        internal SPWebService(SPFarm farm)
        {
            this.farm = farm;
        }

        public static SPWebService AdministrationService { get { return SPFarm.Local.Services.GetValue<SPWebService>(); } }
        public SPFarm Farm { get { return farm; } }
        public List<SPWebApplication> WebApplications { get { return webApplications; } }

        /// <summary>Writes each web application's pending modifications into its web.config.</summary>
        public void ApplyWebConfigModifications()
        {
            foreach (SPWebApplication app in webApplications)
                app.ApplyWebConfigModifications();
        }
    }

    public class SPIisSettings
    {
        public DirectoryInfo Path { get; set; }
        public int PreferredInstanceId { get; set; }
    }

    public class SPContentDatabase : SPPersistedObject
    {
        public void Unprovision()
        {
            Status = SPObjectStatus.Disabled;
        }
    }

    public class SPWebConfigModification
    {
        public enum SPWebConfigModificationType { EnsureChildNode, EnsureAttribute, EnsureSection }

        public string Path { get; set; }
        public string Name { get; set; }
        public uint Sequence { get; set; }
        public string Owner { get; set; }
        public SPWebConfigModificationType Type { get; set; }
        public string Value { get; set; }
    }

    public class SPWebApplication : SPPersistedObject
    {
        private static int lastInstanceId;
        private SPFarm farm;
        private int port;
        private Dictionary<SPUrlZone, SPIisSettings> iisSettings = new Dictionary<SPUrlZone, SPIisSettings>();
        private List<SPContentDatabase> contentDatabases = new List<SPContentDatabase>();
        private List<SPWebConfigModification> webConfigModifications = new List<SPWebConfigModification>();
        private Guid siteId = Guid.NewGuid();
        private SPUser siteOwner = new SPUser();
        private SPWeb rootWeb;

        internal SPWebApplication(SPFarm farm, int port, SPIisSettings settings)
        {
            this.farm = farm;
            this.port = port;
            settings.PreferredInstanceId = ++lastInstanceId;
            iisSettings.Add(SPUrlZone.Default, settings);
            Status = SPObjectStatus.Provisioning;
        }

        public SPFarm Farm { get { return farm; } }
        public Dictionary<SPUrlZone, SPIisSettings> IisSettings { get { return iisSettings; } }
        public List<SPContentDatabase> ContentDatabases { get { return contentDatabases; } }
        public List<SPWebConfigModification> WebConfigModifications { get { return webConfigModifications; } }
        public ushort DefaultTimeZone { get; set; }
        internal Guid SiteId { get { return siteId; } }
        internal SPUser SiteOwner { get { return siteOwner; } }
        internal SPWeb RootWeb { get { return rootWeb; } }

        /// <summary>In the root directory as it was given; off Windows, C:\X is the folder C: of the working directory.</summary>
        private string WebConfigPath { get { return System.IO.Path.Combine(iisSettings[SPUrlZone.Default].Path.ToString().Replace('\\', System.IO.Path.DirectorySeparatorChar), "web.config"); } }

        /// <summary>The web application of the farm that serves the URL's port.</summary>
        public static SPWebApplication Lookup(Uri requestUri)
        {
            // Matches on the port alone and ignores host and scheme, unlike SharePoint, which
            // resolves the full URL through alternate access mappings.
            foreach (SPWebApplication app in SPWebService.AdministrationService.WebApplications)
                if (app.port == requestUri.Port)
                    return app;
            return null;
        }

        internal void OpenRootSite(string url)
        {
            if (rootWeb == null)
                rootWeb = new SPWeb(url);
        }

        /// <summary>
        /// Persists nothing, unlike SharePoint, where Update saves the object to the configuration
        /// database.
        /// </summary>
        public void Update()
        {
        }

        /// <summary>Makes the root directory and, where it has none, a web.config.</summary>
        public void Provision()
        {
            string webConfig = WebConfigPath;
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(webConfig));
            if (!File.Exists(webConfig))
                File.WriteAllText(webConfig, "<configuration>\n  <SharePoint>\n    <SafeControls />\n  </SharePoint>\n  <appSettings />\n</configuration>\n");
            Status = SPObjectStatus.Online;
        }

        public void Unprovision()
        {
            Status = SPObjectStatus.Disabled;
        }

        public void Delete()
        {
            SPWebService.AdministrationService.WebApplications.Remove(this);
        }

        internal void ApplyWebConfigModifications()
        {
            if (webConfigModifications.Count == 0)
                return;
            string webConfig = WebConfigPath;
            XmlDocument doc = new XmlDocument();
            doc.Load(webConfig);
            // Only EnsureChildNode is applied, in list order; EnsureAttribute, EnsureSection,
            // Sequence and Owner are ignored, unlike SharePoint, which applies all three types
            // ordered by Sequence.
            foreach (SPWebConfigModification mod in webConfigModifications)
            {
                XmlNode parent = doc.SelectSingleNode(mod.Path);
                if (parent == null)
                    throw new InvalidOperationException("web.config has no node " + mod.Path);
                if (mod.Type == SPWebConfigModification.SPWebConfigModificationType.EnsureChildNode && parent.SelectSingleNode(mod.Name) == null)
                {
                    XmlDocumentFragment child = doc.CreateDocumentFragment();
                    child.InnerXml = mod.Value;
                    parent.AppendChild(child);
                }
            }
            doc.Save(webConfig);
        }
    }

    public class SPWebApplicationBuilder
    {
        private SPFarm farm;

        public SPWebApplicationBuilder(SPFarm farm)
        {
            this.farm = farm;
        }

        public int Port { get; set; }
        public DirectoryInfo RootDirectory { get; set; }
        public string ServerComment { get; set; }
        public bool CreateNewDatabase { get; set; }
        public string DatabaseName { get; set; }
        public bool UseNTLMExclusively { get; set; }
        public bool AllowAnonymousAccess { get; set; }
        public bool UseSecureSocketsLayer { get; set; }
        public string ApplicationPoolId { get; set; }
        public IdentityType IdentityType { get; set; }

        public SPWebApplication Create()
        {
            SPIisSettings settings = new SPIisSettings();
            settings.Path = RootDirectory;
            SPWebApplication app = new SPWebApplication(farm, Port, settings);
            if (CreateNewDatabase)
            {
                SPContentDatabase database = new SPContentDatabase();
                database.Name = DatabaseName;
                app.ContentDatabases.Add(database);
            }
            return app;
        }
    }

    public class SPTimeZone
    {
        public ushort ID { get; internal set; }
    }

    public class SPRegionalSettings
    {
        private static List<SPTimeZone> globalTimeZones;

        /// <summary>The time zones of this machine, numbered from 1.</summary>
        public static List<SPTimeZone> GlobalTimeZones
        {
            get
            {
                if (globalTimeZones == null)
                {
                    globalTimeZones = new List<SPTimeZone>();
                    foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
                    {
                        SPTimeZone timeZone = new SPTimeZone();
                        // IDs follow this machine's time-zone list and its order, not SharePoint's
                        // fixed time-zone IDs, so a stored ID can name another zone on another
                        // machine.
                        timeZone.ID = (ushort)(globalTimeZones.Count + 1);
                        globalTimeZones.Add(timeZone);
                    }
                }
                return globalTimeZones;
            }
        }
    }
}
