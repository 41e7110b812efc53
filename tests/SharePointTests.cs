/*
 * These tests drive the installer and uninstaller classes against a SharePoint farm built by Farm,
 * checking each step of deploying the banking site. They cover creating and deleting the web
 * application, importing and removing BDC definitions, setting web part properties, merging
 * web.config entries, attaching workflows, activating InfoPath forms, rewriting UDCX data
 * connections and trusting Excel Services locations. Helper methods write BDC and UDCX files with
 * known "old" values, so each test can show which values the installer replaced and which it left
 * alone. Some steps depend on call order or on static state, such as UDCXValue.FilePath, which
 * must be set before the list overload of updateUDCX is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using Microsoft.Office.InfoPath.Server.Administration;
using Microsoft.Office.Server;
using Microsoft.Office.Server.ApplicationRegistry.Administration;
using Microsoft.Office.Server.ApplicationRegistry.Infrastructure;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.WebPartPages;
using Microsoft.SharePoint.Workflow;
using SharePointInstallerLibrary;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The web part placed on the test page. AccountType is private and readable only through
    /// Account, so the dictionary test shows that properties are set by name even when they are not
    /// public.
    /// </summary>
    public class BalanceWebPart : WebPart
    {
        public string ServiceUrl { get; set; }
        private string AccountType { get; set; }
        public string Account { get { return AccountType; } }
    }

    public class SharePointTests
    {
        /// <summary>
        /// XML namespaces of the BDC definition and of the UDCX data connection files that the
        /// helpers write and Node reads.
        /// </summary>
        private const string Bdc = "http://schemas.microsoft.com/office/2006/03/BusinessDataCatalog";
        private const string Udc = "http://schemas.microsoft.com/office/infopath/2006/udc";

        /// <summary>
        /// Writes a LobSystem definition holding two connection properties, OLDSERVER and OLDDB,
        /// and returns its path. A test can replace one property and check that the other survives.
        /// </summary>
        private static string BdcDefinition(string name)
        {
            return Env.Write(Path.Combine(Env.NewDir(), name + ".xml"),
                "<LobSystem xmlns=\"" + Bdc + "\" Name=\"" + name + "\" Type=\"Database\"><LobSystemInstances><LobSystemInstance Name=\"" + name + "Instance\"><Properties>"
                + "<Property Name=\"RdbConnection Data Source\" Type=\"System.String\">OLDSERVER</Property>"
                + "<Property Name=\"RdbConnection Initial Catalog\" Type=\"System.String\">OLDDB</Property>"
                + "</Properties></LobSystemInstance></LobSystemInstances></LobSystem>");
        }

        /// <summary>
        /// Writes a UDCX file under dir with an "old" ServiceUrl and FolderName and returns its
        /// path, so a rewrite shows up as a changed value.
        /// </summary>
        private static string Udcx(string dir, string name)
        {
            return Env.Write(Path.Combine(dir, name), "<udc:DataSource xmlns:udc=\"" + Udc + "\"><udc:ConnectionInfo>"
                + "<udc:SelectCommand><udc:ServiceUrl>http://old/Service.asmx</udc:ServiceUrl></udc:SelectCommand>"
                + "<udc:UpdateCommand><udc:FolderName>old</udc:FolderName></udc:UpdateCommand></udc:ConnectionInfo></udc:DataSource>");
        }

        /// <summary>
        /// Reads a stored file as UTF-8 and returns the text of the first element with the given
        /// local name in the UDC namespace. If no such element exists, the null node fails with a
        /// NullReferenceException.
        /// </summary>
        private static string Node(SPFile file, string element)
        {
            XmlDocument doc = new XmlDocument();
            // A leading byte order mark survives decoding as U+FEFF, and XmlDocument.LoadXml
            // rejects text that begins with it, so it is trimmed first.
            doc.LoadXml(Encoding.UTF8.GetString(file.OpenBinary()).TrimStart('\uFEFF'));
            return doc.GetElementsByTagName(element, Udc)[0].InnerText;
        }

        [Fact]
        public void CreateWebAppProvisionsAWebApplicationOnThePort()
        {
            Farm farm = new Farm();
            // Looking up a path below the site shows that any URL under the port resolves to the
            // new application.
            SPWebApplication app = SPWebApplication.Lookup(new Uri(farm.Url + "/sites/any"));
            // For a port P, the expected names are "Bank P - P" and "WSS_Content_Bank_P_P", with a
            // single content database.
            Assert.Equal("Bank " + farm.Port + " - " + farm.Port, app.Name);
            Assert.Equal("WSS_Content_Bank_" + farm.Port + "_" + farm.Port, app.ContentDatabases.Single().Name);
            Assert.Equal(SPObjectStatus.Online, app.Status);
            Assert.Equal(SPRegionalSettings.GlobalTimeZones[29].ID, app.DefaultTimeZone);
            Assert.True(File.Exists(farm.WebConfig));
            Assert.Equal(app.IisSettings[SPUrlZone.Default].PreferredInstanceId, farm.InstanceId);
        }

        [Fact]
        public void InstallBdcImportsTheDefinitionWithItsValues()
        {
            Farm farm = new Farm();
            List<BDCValues> values = new List<BDCValues>();
            // Only the Data Source property is replaced, so the imported package must hold SQL01
            // together with the untouched OLDDB.
            values.Add(new BDCValues("/LobSystem/LobSystemInstances/LobSystemInstance/Properties", "Property", "RdbConnection Data Source", "SQL01"));

            // InstallBDC returns the LobSystem name taken from the definition file.
            Assert.Equal("BankBdc", farm.Installer.InstallBDC(farm.Url, BdcDefinition("BankBdc"), values));

            LobSystem imported = ApplicationRegistry.Instance.GetLobSystemsLikeName("BankBdc").Single();
            Assert.Contains(">SQL01</Property>", imported.PackageXml);
            Assert.Contains(">OLDDB</Property>", imported.PackageXml);
        }

        [Fact]
        public void InstallBdcWithoutItsDefinitionFileReportsTheErrorAndReturnsNoName()
        {
            Farm farm = new Farm();
            // name starts as null so that the empty-string check shows InstallBDC really returned
            // "" rather than leaving the variable unset.
            string name = null;
            List<string> boxes = Env.MessageBoxes(() => name = farm.Installer.InstallBDC(farm.Url, "/nowhere/Missing.xml", new List<BDCValues>()));
            Assert.Equal("", name);
            Assert.Equal(new[] { "Installation - " + Env.ApplicationName }, boxes);
            Assert.Contains("Specified path is invalid [/nowhere/Missing.xml]", Env.EventLogText());
        }

        [Fact]
        public void UpdateWebpartConfigValuesSetsTheWebPartsPropertiesOnThePage()
        {
            Farm farm = new Farm();
            SPFile page = farm.AddLibrary("Pages").Files.Add("Home.aspx", new byte[0], true);
            BalanceWebPart part = new BalanceWebPart();
            page.GetLimitedWebPartManager(PersonalizationScope.Shared).AddWebPart(part, "Main", 0);

            // The page overload takes the full page URL, an assembly name and a lower-case type
            // name, which must still match BalanceWebPart.
            farm.Installer.UpdateWebpartConfigValues(farm.Url + "/Pages/Home.aspx", "Backend.Tests", "balancewebpart", "ServiceUrl", "http://bank/Service.asmx");
            Assert.Equal("http://bank/Service.asmx", part.ServiceUrl);

            Dictionary<string, object> properties = new Dictionary<string, object>();
            properties.Add("ServiceUrl", "http://bank2/Service.asmx");
            properties.Add("AccountType", "Savings");
            // The site overload takes a page path relative to the site and the full type name, and
            // sets every pair in the dictionary, including the private AccountType.
            farm.Installer.UpdateWebpartConfigValues(farm.Url, "Pages/Home.aspx", typeof(BalanceWebPart).FullName, properties);
            Assert.Equal("http://bank2/Service.asmx", part.ServiceUrl);
            Assert.Equal("Savings", part.Account);

            page.CheckOut(); // both calls checked the page in again
        }

        [Fact]
        public void UpdateDocumentLibraryUploadsTheFeaturesFileAndSetsItsColumn()
        {
            Farm farm = new Farm();
            SPFolder library = farm.AddLibrary("Statements");
            string target = Env.NewDir();
            Env.Write(Path.Combine(target, "Document Libraries/Reports/WSS/TEMPLATE/FEATURES/Reports/Files/Summary.xls"), "summary");

            farm.Installer.UpdateDocumentLibrary(target, farm.Url, "Reports", "Files", "Statements", "Summary.xls");
            Assert.Equal("summary", Encoding.UTF8.GetString(library.Files["Summary.xls"].OpenBinary()));

            // The overload with a column name and value uploads the file again and also sets that
            // field on its list item.
            farm.Installer.UpdateDocumentLibrary(target, farm.Url, "Reports", "Files", "Statements", "Summary.xls", "Category", "Monthly");
            Assert.Equal("Monthly", library.Files["Summary.xls"].Item["Category"]);
        }

        [Fact]
        public void WebConfigSettingsAreAppliedToTheWebApplication()
        {
            Farm farm = new Farm();
            string target = Env.NewDir();
            Env.Write(target + "Config/AppSettings.xml", "<AppSettings><AppSetting key=\"BankServiceUrl\" value=\"http://bank/Service.asmx\" /></AppSettings>");
            Env.Write(target + "Config/SafeControlEntries.xml", "<SafeControls><SafeControl Assembly=\"Bank.WebParts, Version=1.0.0.0\" Namespace=\"Bank.WebParts\" TypeName=\"*\" /></SafeControls>");

            // The two file-driven methods read Config/AppSettings.xml and
            // Config/SafeControlEntries.xml under target, and the third adds one key/value pair
            // directly. All three use "Bank" as the owner.
            farm.Installer.UpdateAppSettings(farm.Url, "Bank", target);
            farm.Installer.UpdateSafeControl(farm.Url, "Bank", target);
            farm.Installer.UpdateWebAppConfigAppSettings(farm.Url, "Timeout", "Bank", "Timeout", "30");

            XmlDocument config = new XmlDocument();
            config.Load(farm.WebConfig);
            Assert.Equal("http://bank/Service.asmx", config.SelectSingleNode("configuration/appSettings/add[@key='BankServiceUrl']/@value").Value);
            Assert.Equal("30", config.SelectSingleNode("configuration/appSettings/add[@key='Timeout']/@value").Value);
            XmlElement safe = (XmlElement)config.SelectSingleNode("configuration/SharePoint/SafeControls/SafeControl");
            Assert.Equal("Bank.WebParts", safe.GetAttribute("Namespace"));
            // The safe control gets Safe="True" even though the source entry has no Safe
            // attribute.
            Assert.Equal("True", safe.GetAttribute("Safe"));
            // Each key and safe control appears once, so every entry is written a single time.
            Assert.Equal(1, config.SelectNodes("configuration/appSettings/add[@key='BankServiceUrl']").Count);
            Assert.Equal(1, config.SelectNodes("configuration/SharePoint/SafeControls/SafeControl").Count);
            // Three modifications are recorded on the web application, one per call, each with the
            // owner passed in.
            Assert.Equal(new[] { "Bank", "Bank", "Bank" }, SPWebApplication.Lookup(new Uri(farm.Url)).WebConfigModifications.Select(mod => mod.Owner));
        }

        [Fact]
        public void UpdateSafeControlEntriesMergesTheEntriesIntoWebConfig()
        {
            Farm farm = new Farm();
            string target = Env.NewDir();
            Env.Write(target + "Config/SafeControlEntries.xml", "<SafeControls>"
                + "<SafeControl Assembly=\"Bank.WebParts\" Namespace=\"Bank.WebParts\" TypeName=\"*\" Safe=\"True\" />"
                + "<SafeControl Assembly=\"Bank.Controls\" Namespace=\"Bank.Controls\" TypeName=\"Grid\" /></SafeControls>");

            // This overload finds the web.config by port alone and merges the entries of target's
            // Config/SafeControlEntries.xml.
            farm.Installer.UpdateSafeControlEntries(farm.Port, target);

            XmlDocument config = new XmlDocument();
            config.Load(farm.WebConfig);
            XmlElement[] safe = config.SelectNodes("configuration/SharePoint/SafeControls/SafeControl").Cast<XmlElement>().ToArray();
            // Entries keep the order of the source file.
            Assert.Equal(new[] { "Bank.WebParts", "Bank.Controls" }, safe.Select(s => s.GetAttribute("Assembly")));
            Assert.Equal("True", safe[0].GetAttribute("Safe"));
            // Unlike UpdateSafeControl, this method copies each entry as it stands: it adds no
            // Safe attribute where the source has none.
            Assert.False(safe[1].HasAttribute("Safe"));
            Assert.Equal("Grid", safe[1].GetAttribute("TypeName"));
        }

        [Fact]
        public void AttachWorkFlowMakesTheHistoryListAndAssociatesTheWorkflow()
        {
            Farm farm = new Farm();
            SPWeb web = farm.Web;
            web.Lists.Add("Loans", "", SPListTemplateType.DocumentLibrary);
            web.Lists.Add("Tasks", "", SPListTemplateType.Tasks);
            Guid templateId = Guid.NewGuid();
            // The workflow template must already be registered on the web; its id is passed as a
            // string.
            web.WorkflowTemplates.Add(templateId, new SPWorkflowTemplate(templateId, "Approval"));

            // The arguments are the list, the task list, the history list's title and description,
            // the template id, the association name and a final flag, here true.
            farm.Installer.AttachWorkFlow(farm.Url, "Loans", "Tasks", "Loan History", "History of loan approvals", templateId.ToString(), "Loan Approval", true);

            Assert.Equal(SPListTemplateType.WorkflowHistory, web.Lists["Loan History"].BaseTemplate);
            SPWorkflowAssociation association = web.Lists["Loans"].WorkflowAssociations.Single();
            Assert.Equal("Loan Approval", association.Name);
            Assert.Equal("Approval", association.BaseTemplate.Name);
            Assert.Same(web.Lists["Tasks"], association.TaskList);
            Assert.Same(web.Lists["Loan History"], association.HistoryList);
            // With the flag true, the association allows manual start and does not start when an
            // item is created.
            Assert.True(association.AllowManual);
            Assert.False(association.AutoStartCreate);
        }

        [Fact]
        public void ActivateInfopathFormActivatesEachFormOfTheFolder()
        {
            Farm farm = new Farm();
            string target = Env.NewDir("InfoPath");
            Env.Write(target + "InfoPath/LoanRequest.xsn", "form");
            FormsService forms = new FormsService();
            FormTemplate loanRequest = new FormTemplate { DisplayName = "LoanRequest" };
            FormTemplate other = new FormTemplate { DisplayName = "Other" };
            forms.FormTemplates.Add(other);
            forms.FormTemplates.Add(loanRequest);
            // A FormsService holding two templates is added to the local farm so that
            // ActivateInfopathForm can find them. The finally block removes it even on failure,
            // because SPFarm.Local is shared by every test.
            SPFarm.Local.Services.Add(forms);
            try
            {
                farm.Installer.ActivateInfopathForm(target, farm.Url);
            }
            finally
            {
                SPFarm.Local.Services.Remove(forms);
            }
            // Only the template whose DisplayName matches the .xsn file name without its
            // extension, LoanRequest, is activated, and only for this site collection.
            Assert.Equal(new[] { new SPSite(farm.Url).ID }, loanRequest.ActivatedSites);
            Assert.Empty(other.ActivatedSites);
        }

        [Fact]
        public void UpdateUdcxRewritesTheDataConnectionsAndUploadsThem()
        {
            Farm farm = new Farm();
            SPFolder connections = farm.AddLibrary("Data Connections");
            string target = Env.NewDir();
            Udcx(target + "InfoPath/UDCX", "Bills.udcx");

            // This overload reads the .udcx files under target's InfoPath/UDCX folder. It uploads
            // them to the "Data Connections" library with FolderName set to the site URL plus
            // "/Statements/", and approves them.
            farm.Installer.updateUDCX(target, farm.Url, "Statements");
            SPFile bills = connections.Files["Bills.udcx"];
            Assert.Equal(farm.Url + "/Statements/", Node(bills, "FolderName"));
            Assert.True(bills.Approved);

            SPFolder library = farm.AddLibrary("Bank Connections");
            // The list overload reads its single file from the static UDCXValue.FilePath, so the
            // path must be set before the call.
            UDCXValue.FilePath = Udcx(target, "Loans.udcx");
            // Each UDCXValue pairs a path, with {0} marking the namespace prefix of each step,
            // with the value to write there; the file goes to the named library.
            farm.Installer.updateUDCX(farm.Url, "Bank Connections", new List<UDCXValue> { new UDCXValue("{0}DataSource/{0}ConnectionInfo/{0}SelectCommand/{0}ServiceUrl", "http://bank/Service.asmx") });
            Assert.Equal("http://bank/Service.asmx", Node(library.Files["Loans.udcx"], "ServiceUrl"));
            // After the upload, FilePath is reset to "", so a later call without setting it again
            // has no file.
            Assert.Equal("", UDCXValue.FilePath);
        }

        [Fact]
        public void UploadExcelSheetsAndOdcPutTheFileInTheLibraryAndTrustIt()
        {
            Farm farm = new Farm();
            SPFolder library = farm.AddLibrary("Reports");
            string dir = Env.NewDir();
            FileInfo sheet = new FileInfo(Env.Write(dir + "Loans.xlsx", "sheet"));
            FileInfo odc = new FileInfo(Env.Write(dir + "Bank.odc", "odc"));
            string location = null;

            // Env.Commands records each launched process as "program|working directory|arguments".
            // The upload must start exactly one STSADM command, run from the sheet's directory,
            // with the SSP name SharedServices1.
            string[] commands = Env.Commands(() => location = farm.Installer.UploadExcelSheets(sheet, farm.Url, "Reports"));
            // The returned location is the site URL plus "/" plus the library name; UploadODC
            // below reuses it in its expected command.
            Assert.Equal(farm.Url + "/Reports", location);
            Assert.Equal("sheet", Encoding.UTF8.GetString(library.Files["Loans.xlsx"].OpenBinary()));
            Assert.Equal("STSADM.exe|" + sheet.DirectoryName + "|-o add-ecsfiletrustedlocation -ssp SharedServices1 -location " + location
                + " -includechildren true -locationtype SharePoint -allowexternaldata dclandembedded -warnondatarefresh false -StopOpenOnRefreshFailure false -PeriodicCacheLifetime 60 -ManualCacheLifetime 0 -AllowUdfs true", commands.Single());

            commands = Env.Commands(() => farm.Installer.UploadODC(odc, farm.Url, "Reports"));
            // ODC files are approved after upload, and their library is registered as a trusted
            // data connection library rather than a file location.
            Assert.True(library.Files["Bank.odc"].Approved);
            Assert.Equal("STSADM.exe|" + odc.DirectoryName + "|-o add-ecstrusteddataconnectionlibrary -ssp SharedServices1 -location " + location, commands.Single());
        }

        [Fact]
        public void OpenSiteAsOwnerAndGetSspNameOfBothClasses()
        {
            Farm farm = new Farm();
            UnInstallSharePointFeature uninstaller = new UnInstallSharePointFeature { ApplicationName = Env.ApplicationName };
            Assert.Equal(farm.Web.Url, farm.Installer.OpenSiteAsOwner(farm.Url).RootWeb.Url);
            // The uninstaller also accepts a page URL below the site and opens the site collection
            // that contains it.
            Assert.Equal(farm.Web.Url, uninstaller.OpenSiteAsOwner(farm.Url + "/Pages/Home.aspx").RootWeb.Url);
            Assert.Equal("SharedServices1", farm.Installer.GetSSPName(farm.Url));
            Assert.Equal("SharedServices1", uninstaller.GetSSPName(farm.Url));

            // On a URL with no SharePoint site, the installer returns null and shows one message
            // box titled after the application.
            List<string> boxes = Env.MessageBoxes(() => Assert.Null(farm.Installer.OpenSiteAsOwner("http://localhost:1")));
            Assert.Equal(new[] { "Installation - " + Env.ApplicationName }, boxes);
            Assert.Null(uninstaller.OpenSiteAsOwner("http://localhost:1"));
        }

        [Fact]
        public void UnInstallBdcDeletesOnlyTheLobSystemOfThatName()
        {
            Farm farm = new Farm();
            farm.Installer.InstallBDC(farm.Url, BdcDefinition("Loans"), new List<BDCValues>());
            farm.Installer.InstallBDC(farm.Url, BdcDefinition("LoansArchive"), new List<BDCValues>());

            new UnInstallSharePointFeature { ApplicationName = Env.ApplicationName }.UnInstallBDC(farm.Url, "Loans");

            // GetLobSystemsLikeName("Loans") matches both systems, so the single survivor shows
            // that UnInstallBDC removes only the exact name.
            Assert.Equal(new[] { "LoansArchive" }, ApplicationRegistry.Instance.GetLobSystemsLikeName("Loans").Select(l => l.Name));
        }

        [Fact]
        public void DeleteWebAppRemovesTheWebApplicationAndItsContentDatabases()
        {
            Farm farm = new Farm();
            // The application object is kept from before the delete so that its status can still
            // be read afterwards.
            SPWebApplication app = SPWebApplication.Lookup(new Uri(farm.Url));

            new UnInstallSharePointFeature { ApplicationName = Env.ApplicationName }.DeleteWebApp(farm.Url);

            Assert.Null(SPWebApplication.Lookup(new Uri(farm.Url)));
            Assert.Equal(SPObjectStatus.Disabled, app.Status);
            // Deleting the application also disables each of its content databases.
            Assert.All(app.ContentDatabases, db => Assert.Equal(SPObjectStatus.Disabled, db.Status));
        }
    }
}
