/*
 * Installs SharePoint pieces on the local server by three routes: it runs Install.bat scripts in
 * named subfolders of an install directory, it runs STSADM, cacls and iisreset with formatted
 * arguments, and it uses the SharePoint object model, often under elevated privileges, to upload
 * files, attach workflows, set web part properties, register web.config changes, import BDC
 * definitions and activate InfoPath forms. Failures are written to the Application event log with
 * ApplicationName as the source. Most methods then show a message box and return, so a caller's
 * install sequence carries on; CreateWebApp, InstallSiteDefinition, CreateSPSite and
 * ExecuteCommand rethrow instead. CreateWebApp and UpdateSafeControlEntries both derive a
 * VirtualDirectories folder from the same port number, and several site-level steps open their
 * site through OpenSiteAsOwner.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Diagnostics;

// Sharepoint references
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.WebPartPages;
using Microsoft.SharePoint.Workflow;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Office.Server.ApplicationRegistry.Administration;
using Microsoft.Office.Server.ApplicationRegistry.Infrastructure;
using Microsoft.Office.Server;
//system references
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI;
using System.Security.Principal;

using Microsoft.Office.InfoPath.Server.Administration;

namespace SharePointInstallerLibrary
{
    /// <summary>
    /// Holds no state except ApplicationName and fixed command strings, so one instance can serve a
    /// whole install run; every method reads ApplicationName for logging, so it should be set
    /// before the first call.
    /// </summary>
    public class InstallSharePointFeature
    {
        /// <summary>
        /// Fixed location of STSADM in the version 12 hive; every STSADM call here starts this
        /// exact path, whether through Process.Start directly or through ExecuteCommand.
        /// </summary>
        string strStsAdmin = @"C:\Program Files\Common Files\Microsoft Shared\web server extensions\12\BIN\STSADM.exe";
        /// <summary>
        /// Placeholders in order: {0} url, {1} template, {2} owner email, {3} owner login, {4}
        /// owner name, {5} title, {6} description; each is wrapped in double quotes so a value with
        /// spaces stays one STSADM argument.
        /// </summary>
        string strCreateSiteTemplate = @" -o createsite -url ""{0}"" -sitetemplate ""{1}""  -owneremail ""{2}""  -ownerlogin  ""{3}""  -ownername  ""{4}""  -title  ""{5}""  -description  ""{6}"" ";
        /// <summary>
        /// {0} is the feature name and {1} the target url, both quoted; ActivateFeature fills them
        /// in that order.
        /// </summary>
        string strActivateFeature = @" -o activatefeature -name ""{0}"" -url ""{1}"" ";
        /// <summary>
        /// {0} receives a short step label such as "Web Parts"; the wording promises that
        /// installation continues, which matches the methods that catch, log and return.
        /// </summary>
        string strErrorTemplate = "There was error in installing {0}. But installation will continue. Please view error in Application EventViewer.";
        /// <summary>
        /// Caption for every message box; {0} is ApplicationName.
        /// </summary>
        string strErrorHeaderTemplate = "Installation - {0}";

        /// <summary>
        /// Used as the event log source in every EventLog.WriteEntry call and in message box
        /// captions.
        /// </summary>
        public string ApplicationName
        {
            get;
            set;
        }

        public InstallSharePointFeature()
        {
        }

        public int CreateWebApp(string strTitle, string strUrl)
        {
            int port = 0;
            SPWebApplication app = null;
            try
            {

                SPFarm farm = SPWebService.AdministrationService.Farm;
                SPWebApplicationBuilder webAppBuilder = new SPWebApplicationBuilder(farm);
                port = GetPort(strUrl);
                // GetPort returns -1 only when strUrl cannot be parsed as a Uri; a url with no
                // explicit port yields the scheme default, for example 80 for http.
                if (port == -1)
                    throw new ArgumentException(string.Format("Specified url is invalid [{0}]", strUrl));
                webAppBuilder.Port = port;
                // UpdateSafeControlEntries later opens web.config under this same port-named
                // folder, so both calls must be given the same port.
                webAppBuilder.RootDirectory = new DirectoryInfo("C:\\Inetpub\\wwwroot\\wss\\VirtualDirectories\\" + port.ToString());
                webAppBuilder.ServerComment = strTitle + " - " + port.ToString();
                webAppBuilder.CreateNewDatabase = true;
                // Spaces in the title become underscores in the database name; other characters
                // are passed through unchanged.
                webAppBuilder.DatabaseName = "WSS_Content_" + strTitle.Replace(" ", "_") + "_" + port.ToString();
                webAppBuilder.UseNTLMExclusively = false;
                webAppBuilder.AllowAnonymousAccess = false;
                webAppBuilder.UseSecureSocketsLayer = false;
                webAppBuilder.ApplicationPoolId = strTitle + " - " + port.ToString();
                webAppBuilder.IdentityType = IdentityType.NetworkService;
                // Create returns the new application; the time zone and display name are set
                // afterwards and persisted by Update before Provision runs.
                app = webAppBuilder.Create();
                // Takes the ID of the entry at index 29 of the global time zone list as the
                // default for the new application.
                app.DefaultTimeZone = SPRegionalSettings.GlobalTimeZones[29].ID;
                app.Name = strTitle + " - " + port.ToString();
                app.Update();
                app.Provision();               
                SPWebService.AdministrationService.WebApplications.Add(app);
                
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                // Rethrown after logging, so a caller sees the failure and no id is returned.
                throw ex;
            }
            // Reached only after a successful Create, so the value is the default zone's preferred
            // IIS instance id.
            return app != null ? app.IisSettings[SPUrlZone.Default].PreferredInstanceId : -1;
        }

        /// <summary>
        /// Runs Install.bat inside "{strTargetDir}Document Libraries\{strDocFeatureName}".
        /// strTargetDir is joined without a separator, so it must end in a backslash: "C:\Setup\"
        /// and "Contracts" give "C:\Setup\Document Libraries\Contracts". A failure to start the
        /// script is logged and shown, then the method returns normally.
        /// </summary>
        public void InstallDocumentLibrary(string strTargetDir, string strDocFeatureName)
        {
            try
            {
                string _PathTemplate = "{0}Document Libraries\\{1}";
                string _Filepath = string.Format(_PathTemplate, strTargetDir, strDocFeatureName);
                ExecuteCommand(_Filepath, "Install.bat");
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Document Library"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same pattern as InstallDocumentLibrary; the subfolder name "SharepPoint Lists" is used
        /// literally, so the folder on disk must carry exactly that spelling.
        /// </summary>
        public void InstallSharepointList(string strTargetDir, string strListFeatureName)
        {
            try
            {
                string _PathTemplate = "{0}SharepPoint Lists\\{1}";
                string _Filepath = string.Format(_PathTemplate, strTargetDir, strListFeatureName);
                ExecuteCommand(_Filepath, "Install.bat");

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Sharepoint List"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs Install.bat in "{strTargetDir}Site Pages"; there is no per-item subfolder, so one
        /// script covers all site pages.
        /// </summary>
        public void InstallSitePages(string strTargetDir)
        {
            try
            {
                string _PathTemplate = "{0}Site Pages";
                string _Filepath = string.Format(_PathTemplate, strTargetDir);
                ExecuteCommand(_Filepath, "Install.bat");

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Site Pages"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs Install.bat in "{strTargetDir}Web Parts\{strWebPartName}"; errors are logged and
        /// shown and do not stop the caller.
        /// </summary>
        public void InstallWebParts(string strTargetDir, string strWebPartName)
        {
            try
            {
                string _PathTemplate = "{0}Web Parts\\{1}";
                string _Filepath = string.Format(_PathTemplate, strTargetDir, strWebPartName);
                ExecuteCommand(_Filepath, "Install.bat");

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Web Parts"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs Install.bat in "{strTargetDir}Workflow\{strWorkflowName}"; a later ActivateFeature
        /// or AttachWorkFlow call depends on the script having deployed the workflow.
        /// </summary>
        public void InstallWorkFlow(string strTargetDir, string strWorkflowName)
        {
            try
            {
                string _PathTemplate = "{0}Workflow\\{1}";
                string _Filepath = string.Format(_PathTemplate, strTargetDir, strWorkflowName);
                ExecuteCommand(_Filepath, "Install.bat");
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Workflow"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        public void ActivateFeature(string strSiteUrl, string strWorkflowName)
        {
            try
            {
                string strArgs = string.Format(strActivateFeature, strWorkflowName, strSiteUrl);

                ProcessStartInfo psi = new ProcessStartInfo(strStsAdmin, strArgs);
                Process pro = Process.Start(psi);
                pro.WaitForExit();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Feature"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }
                
        /// <summary>
        /// Imports a BDC application definition and returns its LobSystem name, or "" on any
        /// failure. The steps run in order: under elevated privileges it selects the shared
        /// services provider of strUrl's site for the BDC session, then patches the definition file
        /// with lstBDCValues, reads the root LobSystem's Name, and finally imports the package
        /// through the application registry.
        /// </summary>
        public string InstallBDC(string strUrl, string strTargetFile, List<BDCValues> lstBDCValues)
        {
            SPSecurity.CodeToRunElevated elevatedCode = null;
            
            string lobSystem = "";
            try
            {
                if (elevatedCode == null)
                elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                {
                    try
                    {

                        using (SPSite objSite = new SPSite(strUrl))
                        {
                            ServerContext context = ServerContext.GetContext(objSite);
                            SetupBDC(context);
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                        // Rethrown so the exception leaves RunWithElevatedPrivileges and reaches
                        // the outer catch, which shows the BDC message and returns "".
                        throw;
                    }

                });
                SPSecurity.RunWithElevatedPrivileges(elevatedCode);

                XmlDocument xmlDoc = updateBDCXMLValues(strTargetFile, lstBDCValues);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                // BDC definitions put their elements in this namespace; XPath has no default
                // namespace, so element names must carry the "ns" prefix to match.
                nsmgr.AddNamespace("ns", "http://schemas.microsoft.com/office/2006/03/BusinessDataCatalog");
                string xpath = @"/ns:LobSystem";
                XmlNode node = xmlDoc.SelectSingleNode(xpath, nsmgr);
                // If the root element is not a LobSystem in that namespace, node is null and this
                // line throws, which ends in the outer catch.
                lobSystem = node.Attributes["Name"].Value;
                importLobSystemFromXML(xmlDoc);
                
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "BDC"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
                // The name is read before the import runs, so it is cleared here to keep a failed
                // import from returning a name.
                lobSystem = "";
            }
            return lobSystem;
        }

        /// <summary>
        /// Runs Install.bat in "{strTargetDir}Site Definition". Unlike its sibling install methods
        /// it rethrows after logging, so the caller must handle a failure, for example before
        /// creating sites from this definition.
        /// </summary>
        public void InstallSiteDefinition(string strTargetDir)
        {
            try
            {
                string _PathTemplate = "{0}Site Definition";
                string _Filepath = string.Format(_PathTemplate, strTargetDir);
                ExecuteCommand(_Filepath, "Install.bat");

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Creates a site collection by running STSADM createsite with all seven values quoted, and
        /// waits for it to finish; a failure to start STSADM is logged and rethrown.
        /// </summary>
        public void CreateSPSite(string strSiteUrl, string strSiteTemplate, string strEmailId, string strOwnerLogin, string strUserName, string strSiteTitle, string strSiteDesc)
        {
            try
            {
                string strArgs = string.Format(strCreateSiteTemplate, strSiteUrl, strSiteTemplate, strEmailId, strOwnerLogin, strUserName, strSiteTitle, strSiteDesc);

                ProcessStartInfo psi = new ProcessStartInfo(strStsAdmin, strArgs);
                Process pro = Process.Start(psi);
                pro.WaitForExit();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Edits the web.config of the web application on port iPort directly on disk: it finds the
        /// first SharePoint element under the root, then its SafeControls child, and appends one
        /// SafeControl element for each SafeControl in
        /// "{strTargetDir}Config\SafeControlEntries.xml", copying Assembly, Namespace, TypeName
        /// and, when present, Safe. Entries are appended without checking for existing ones, so a
        /// second run adds them again.
        /// </summary>
        public void UpdateSafeControlEntries(int iPort, string strTargetDir)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps the loader from fetching external DTDs or entities
                // referenced by either file.
                doc.XmlResolver = null;
                XmlDocument wssweb = new XmlDocument();
                wssweb.XmlResolver = null;
                wssweb.Load(@"C:\Inetpub\wwwroot\wss\VirtualDirectories\" + iPort.ToString() + "\\web.config");
                doc.Load(strTargetDir + "Config\\SafeControlEntries.xml");
                int i = 0;
                // Leaves i at the index of the first SharePoint child; if none exists, i equals
                // Count, the indexer below returns null and the next loop throws into the catch.
                for (i = 0; i < wssweb.DocumentElement.ChildNodes.Count; i++)
                {
                    if (wssweb.DocumentElement.ChildNodes[i].Name == "SharePoint") break;
                }
                int j = 0;
                // Same search one level down for SafeControls; j indexes the node the new entries
                // are appended to.
                for (j = 0; j < wssweb.DocumentElement.ChildNodes[i].ChildNodes.Count; j++)
                {
                    if (wssweb.DocumentElement.ChildNodes[i].ChildNodes[j].Name == "SafeControls") break;
                }
                // GetElementsByTagName searches all descendants, so SafeControl elements at any
                // depth of the source file are copied.
                foreach (XmlElement ele in doc.DocumentElement.GetElementsByTagName("SafeControl"))
                {
                    XmlElement element = wssweb.CreateElement("SafeControl");
                    XmlAttribute asmAttribute = wssweb.CreateAttribute("Assembly");
                    // A source entry lacking Assembly, Namespace or TypeName throws here; because
                    // Save comes after the loop, web.config is then left unwritten.
                    asmAttribute.InnerText = ele.Attributes["Assembly"].InnerText;
                    XmlAttribute nsAttribute = wssweb.CreateAttribute("Namespace");
                    nsAttribute.InnerText = ele.Attributes["Namespace"].InnerText;
                    XmlAttribute typeAttribute = wssweb.CreateAttribute("TypeName");
                    typeAttribute.InnerText = ele.Attributes["TypeName"].InnerText;
                    element.Attributes.Append(asmAttribute);
                    element.Attributes.Append(nsAttribute);
                    element.Attributes.Append(typeAttribute);
                    if (ele.Attributes["Safe"] != null)
                    {
                        XmlAttribute safeAttribute = wssweb.CreateAttribute("Safe");
                        safeAttribute.InnerText = ele.Attributes["Safe"].InnerText;
                        element.Attributes.Append(safeAttribute);
                    }
                    wssweb.DocumentElement.ChildNodes[i].ChildNodes[j].AppendChild(element);

                }
                // Written once after all entries are appended, so the file on disk changes only if
                // every entry was copied.
                wssweb.Save(@"C:\Inetpub\wwwroot\wss\VirtualDirectories\" + iPort.ToString() + "\\web.config");
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Safe Control Entries"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets one property on every web part of the page whose runtime class name matches
        /// strClassName ignoring case. It opens pageURL's site as its owner, checks the page out,
        /// edits through the shared-scope web part manager, saves each match and updates the page,
        /// then checks the page back in and closes the web and site. pageURL serves both to open
        /// the site and to locate the page file in its root web.
        /// </summary>
        public void UpdateWebpartConfigValues(string pageURL, string strNamespace, string strClassName, string strProperty, string strValue)
        {
            SPSite objSite = null;
            SPWeb objWeb = null;
            SPLimitedWebPartManager objWPManager = null;
            SPFile objPage = null;
            bool checkedOut = false;
            try
            {
                try
                {
                    objSite = OpenSiteAsOwner(pageURL);
                    objWeb = objSite.RootWeb;
                }
                catch (Exception ex)
                {
                    // site doesn nt exist - or something - try and exit gracefully
                    throw new Exception(ex.Message);
                }

                try
                {
                    objPage = objWeb.GetFile(pageURL);
                    objPage.CheckOut();
                    // Set only after CheckOut succeeds, so the finally block checks in only a page
                    // this call checked out.
                    checkedOut = true;
                    objWPManager = objPage.GetLimitedWebPartManager(
                    System.Web.UI.WebControls.WebParts.PersonalizationScope.Shared);

                    foreach (System.Web.UI.WebControls.WebParts.WebPart wpp in objWPManager.WebParts)
                    {
                        Type webPartType = wpp.GetType();
                        if (webPartType.Name.Equals(strClassName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Non-public properties are included. A name that does not exist gives
                            // null and SetValue then throws; a property whose type is not string
                            // makes SetValue throw, since strValue is passed as is.
                            PropertyInfo propertyInfo = webPartType.GetProperty(strProperty, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                            propertyInfo.SetValue(wpp, strValue, null);
                            // Saved per match, so when several parts share the class name each is
                            // saved separately and an error on a later one leaves the earlier ones
                            // saved.
                            objWPManager.SaveChanges(wpp);
                            objPage.Update();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // page or webpart failure
                    EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                    MessageBox.Show(String.Format(strErrorTemplate, "Update Webpart Config"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
                }
                finally
                {
                    // Runs on success and on failure, with an empty comment as a major version, so
                    // the page is not left checked out.
                    if (checkedOut)
                        objPage.CheckIn("", SPCheckinType.MajorCheckIn);
                }
            }
            catch (Exception ex)
            {
                // site or document can't be worked on
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Webpart Config"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            finally
            {
                // The web is closed before its site.
                if (null != objWeb) objWeb.Close();
                if (null != objSite) objSite.Close();
            }
        }

        /// <summary>
        /// Same flow as the other overload, but a part matches on its full type name, ignoring
        /// case, and every entry of Properties is set before one SaveChanges. Example: TypeName
        /// "MyNs.MyPart" with {"Title": "Sales", "Height": "300px"} sets both properties on each
        /// MyNs.MyPart on the page. Values are passed as objects, so each must already have its
        /// property's type.
        /// </summary>
        public void UpdateWebpartConfigValues(string SiteUrl, string PageUrl, string TypeName, Dictionary<string, object> Properties)
        {
            SPSite objSite = null;
            SPWeb objWeb = null;
            SPLimitedWebPartManager objWPManager = null;
            SPFile objPage = null;
            bool checkedOut = false;
            try
            {
                try
                {
                    objSite = OpenSiteAsOwner(SiteUrl);
                    objWeb = objSite.RootWeb;
                }
                catch (Exception ex)
                {
                    // site doesn nt exist - or something - try and exit gracefully
                    throw new Exception(ex.Message);
                }

                try
                {
                    objPage = objWeb.GetFile(PageUrl);
                    objPage.CheckOut();
                    checkedOut = true;
                    objWPManager = objPage.GetLimitedWebPartManager(
                    System.Web.UI.WebControls.WebParts.PersonalizationScope.Shared);

                    foreach (System.Web.UI.WebControls.WebParts.WebPart wpp in objWPManager.WebParts)
                    {
                        Type webPartType = wpp.GetType();
                        if (webPartType.FullName.Equals(TypeName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // If one assignment throws, the remaining ones are skipped and
                            // SaveChanges is not reached for that part; the inner catch logs it
                            // and the page is still checked in.
                            foreach (KeyValuePair<string, object> property in Properties)
                            {
                                PropertyInfo propertyInfo = webPartType.GetProperty(property.Key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                                propertyInfo.SetValue(wpp, property.Value, null);
                            }
                            objWPManager.SaveChanges(wpp);
                            objPage.Update();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // page or webpart failure
                    EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                    MessageBox.Show(String.Format(strErrorTemplate, "Update Webpart Config"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
                }
                finally
                {
                    if (checkedOut)
                        objPage.CheckIn("", SPCheckinType.MajorCheckIn);
                }
            }
            catch (Exception ex)
            {
                // site or document can't be worked on
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Webpart Config"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            finally
            {
                if (null != objWeb) objWeb.Close();
                if (null != objSite) objSite.Close();
            }
        }

        /// <summary>
        /// Uploads one file from the feature's folder tree into a document library of the web at
        /// strUrl, under elevated privileges, replacing any file of the same name. Example:
        /// strTargetDir "C:\Setup", feature "Docs", folder "Files", file "a.doc" read from
        /// "C:\Setup\Document Libraries\Docs\WSS\TEMPLATE\FEATURES\Docs\Files\a.doc". Here
        /// strTargetDir is joined with a backslash, unlike the Install methods.
        /// </summary>
        public void UpdateDocumentLibrary(string strTargetDir, string strUrl, string strFeatureName, string strFileSystemFolder, string strDocLibName, string strFile)
        {
            SPSecurity.CodeToRunElevated elevatedCode = null;
            Console.WriteLine("Updating Document Library");
            string _PathTemplate = @"{0}\Document Libraries\{1}\WSS\TEMPLATE\FEATURES\{1}\{2}\{3}";
            try
            {
                if (elevatedCode == null)
                    elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                    {
                        using (SPSite site = new SPSite(strUrl))
                        {
                            SPWeb web = site.OpenWeb();
                            string _FileName = string.Format(_PathTemplate, strTargetDir, strFeatureName, strFileSystemFolder, strFile);
                            // Both the folder and the list are looked up by strDocLibName, so the
                            // library's folder name and its title must be the same.
                            SPFolder targetFolder = web.Folders[strDocLibName];
                            SPList myLibrary = web.Lists[strDocLibName];
                            // The third argument lets an existing file of the same name be
                            // overwritten instead of raising an error.
                            targetFolder.Files.Add(strFile, File.ReadAllBytes(_FileName), true);
                            targetFolder.Update();
                            web.Close();
                        }
                    });
                // The delegate runs synchronously here, with the application pool identity; its
                // exceptions reach the catch below.
                SPSecurity.RunWithElevatedPrivileges(elevatedCode);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Document Library"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            Console.WriteLine("Updated");
        }
        
        /// <summary>
        /// Same upload as the other overload, and in addition assigns strCustomColumnValue to the
        /// column strCustomColumnName of the uploaded file's list item.
        /// </summary>
        public void UpdateDocumentLibrary(string strTargetDir, string strUrl, string strFeatureName, string strFileSystemFolder, string strDocLibName, string strFile, string strCustomColumnName, string strCustomColumnValue)
        {
            SPSecurity.CodeToRunElevated elevatedCode = null;
            Console.WriteLine("Updating Document Library");
            string _PathTemplate = @"{0}\Document Libraries\{1}\WSS\TEMPLATE\FEATURES\{1}\{2}\{3}";
            try
            {
                if (elevatedCode == null)
                    elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                    {
                        using (SPSite site = new SPSite(strUrl))
                        {
                            SPWeb web = site.OpenWeb();
                            string _FileName = string.Format(_PathTemplate, strTargetDir, strFeatureName, strFileSystemFolder, strFile);
                            SPFolder targetFolder = web.Folders[strDocLibName];
                            SPList myLibrary = web.Lists[strDocLibName];
                            SPFile uploadFile = targetFolder.Files.Add(strFile, File.ReadAllBytes(_FileName), true);
                            uploadFile.Item[strCustomColumnName] = strCustomColumnValue;
                            targetFolder.Update();
                            web.Close();
                        }
                    });
                SPSecurity.RunWithElevatedPrivileges(elevatedCode);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Document Library"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            Console.WriteLine("Updated");
        }

        /// <summary>
        /// Reads "{strTargetDir}Config\AppSettings.xml" and passes the key and value attributes of
        /// each AppSetting element to UpdateWebConfigAppSettings. That method catches its own
        /// errors, so a bad key shows its message and the loop goes on; only a failure to load or
        /// read the file ends here.
        /// </summary>
        public void UpdateAppSettings(string strUrl, string strOwner, string strTargetDir)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                
                doc.Load(strTargetDir + "Config\\AppSettings.xml");
                XmlNodeList list = doc.DocumentElement.GetElementsByTagName("AppSetting");
                foreach (System.Xml.XmlElement ele in list)
                {
                    // The key is passed both as the config name and as the key itself.
                    UpdateWebConfigAppSettings(strUrl, ele.Attributes["key"].InnerXml, strOwner, ele.Attributes["key"].InnerXml, ele.Attributes["value"].InnerXml);
                }

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Application Settings"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Registers each SafeControl in "{strTargetDir}Config\SafeControlEntries.xml" through
        /// UpdateWebConfigSafeControls. Only Assembly and Namespace are read; the file's TypeName
        /// and Safe values are not used, as that method always writes TypeName="*" and Safe="True".
        /// </summary>
        public void UpdateSafeControl(string strUrl, string strOwner, string strTargetDir)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;

                doc.Load(strTargetDir + "Config\\SafeControlEntries.xml");
                XmlNodeList list = doc.DocumentElement.GetElementsByTagName("SafeControl");
                foreach (System.Xml.XmlElement ele in list)
                {
                    UpdateWebConfigSafeControls(strUrl, ele.Attributes["Assembly"].Value, ele.Attributes["Namespace"].Value,strOwner);
                }

            }
            catch(Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Safe Control"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Adds a web.config change to the web application of strUrl's site rather than editing the
        /// file: an EnsureChildNode modification under configuration/SharePoint/SafeControls, owned
        /// by strOwner, which is then applied across the farm and persisted with Update. Name is
        /// the XPath used to find an existing node, so it must describe exactly the node that Value
        /// creates; otherwise each run adds a duplicate.
        /// </summary>
        public void UpdateWebConfigSafeControls(string strUrl, string strAssembly, string strNameSpace, string strOwner)
        {
            Console.WriteLine("UpdateWebConfig_SafeControls");
            string _SafeControlTemplate = "<SafeControl Assembly=\"{0}\" Namespace=\"{1}\" TypeName=\"*\" Safe=\"True\" />";
            try
            {
                // If the site cannot be opened, OpenSiteAsOwner has already shown its own message
                // and returns null; the next line then throws and this method shows a second
                // message.
                SPSite objSite = OpenSiteAsOwner(strUrl);
                SPWebApplication wa = objSite.WebApplication;

                SPWebConfigModification mod = new SPWebConfigModification();
                mod.Path = "configuration/SharePoint/SafeControls";
                mod.Name = string.Format("SafeControl[@Assembly='{0}'][@Namespace='{1}'][@TypeName='*'][@Safe='True']", strAssembly, strNameSpace);
                mod.Sequence = 0;
                mod.Owner = strOwner;
                mod.Type = SPWebConfigModification.SPWebConfigModificationType.EnsureChildNode;
                mod.Value = string.Format(_SafeControlTemplate, strAssembly, strNameSpace);
                wa.WebConfigModifications.Add(mod);
                wa.Farm.Services.GetValue<SPWebService>().ApplyWebConfigModifications();
                wa.Update();
                objSite.Close();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Safe Controls"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            Console.WriteLine("Updated");
        }

        public void UpdateWebConfigAppSettings(string strUrl, string strConfigName, string strOwner, string strKey, string strValue)
        {
            Console.WriteLine("UpdateWebConfig_AppSettings");
            string _AppSettingTemplate = "<add key=\"{0}\" value=\"{1}\"/>";
            try
            {
                SPSite objSite = OpenSiteAsOwner(strUrl);
                SPWebApplication wa = objSite.WebApplication;
                SPWebConfigModification mod = new SPWebConfigModification();
                mod.Path = "configuration/appSettings";
                mod.Name = string.Format("add[@key='{0}']", strKey);
                mod.Sequence = 0;
                mod.Owner = strOwner;
                mod.Type = SPWebConfigModification.SPWebConfigModificationType.EnsureChildNode;
                mod.Value = string.Format(_AppSettingTemplate, strKey, strValue);
                wa.WebConfigModifications.Add(mod);
                wa.Farm.Services.GetValue<SPWebService>().ApplyWebConfigModifications();
                wa.Update();
                objSite.Close();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Web Application Config"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            Console.WriteLine("Updated");
        }

        /// <summary>
        /// Body and messages are the same as UpdateWebConfigAppSettings, so either name produces
        /// the same modification.
        /// </summary>
        public void UpdateWebAppConfigAppSettings(string strUrl, string strConfigName, string strOwner, string strKey, string strValue)
        {
            Console.WriteLine("UpdateWebConfig_AppSettings");
            string _AppSettingTemplate = "<add key=\"{0}\" value=\"{1}\"/>";
            try
            {
                SPSite objSite = OpenSiteAsOwner(strUrl);
                SPWebApplication wa = objSite.WebApplication;
                SPWebConfigModification mod = new SPWebConfigModification();
                mod.Path = "configuration/appSettings";
                mod.Name = string.Format("add[@key='{0}']", strKey);
                mod.Sequence = 0;
                mod.Owner = strOwner;
                mod.Type = SPWebConfigModification.SPWebConfigModificationType.EnsureChildNode;
                mod.Value = string.Format(_AppSettingTemplate, strKey, strValue);
                wa.WebConfigModifications.Add(mod);
                wa.Farm.Services.GetValue<SPWebService>().ApplyWebConfigModifications();
                wa.Update();
                objSite.Close();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Web Application Config"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            Console.WriteLine("Updated");
        }

        /// <summary>
        /// Under elevated privileges, adds a new WorkflowHistory list named strHistoryList, then
        /// associates the workflow template identified by strGUID with strListName, using strTasks
        /// as the task list and the new list for history. workFlowAssociation true allows manual
        /// start only; false starts the workflow automatically when an item is created and
        /// disallows manual start.
        /// </summary>
        public void AttachWorkFlow(string strUrl, string strListName, string strTasks, string strHistoryList, string strHistoryDesc, string strGUID, string strInstanceName, bool workFlowAssociation)
        {
            SPSecurity.CodeToRunElevated elevatedCode = null;
            Console.WriteLine("Attaching the WorkFlow");
            try
            {
                if (elevatedCode == null)
                    elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                    {
                        using (SPSite site = new SPSite(strUrl))
                        {
                            SPWeb web = site.OpenWeb();
                            SPList myLibrary = web.Lists[strListName];
                            SPList myTaskList = web.Lists[strTasks];
                            web.Lists.Add(strHistoryList, strHistoryDesc, SPListTemplateType.WorkflowHistory);
                            web.Update();
                            // The new list is read back by title because the association needs the
                            // SPList object, not the id that Lists.Add returns.
                            SPList myHistoryList = web.Lists[strHistoryList];
                            // A string that is not a GUID throws FormatException, which ends in
                            // the outer catch before any association is made.
                            Guid templateId = new Guid(strGUID);
                            SPWorkflowTemplate wfTemplate = web.WorkflowTemplates[templateId];
                            SPWorkflowAssociation wfAssociation = SPWorkflowAssociation.CreateListAssociation(wfTemplate, strInstanceName, myTaskList, myHistoryList);
                            wfAssociation.AllowManual = workFlowAssociation;
                            wfAssociation.AutoStartCreate = !workFlowAssociation;
                            myLibrary.AddWorkflowAssociation(wfAssociation);
                            myLibrary.Update();
                            web.Close();
                        }
                    });
                SPSecurity.RunWithElevatedPrivileges(elevatedCode);

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Attach Workflow"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
            Console.WriteLine("Success");
        }

        /// <summary>
        /// Shortcut for running a command with no arguments, used by every Install.bat step.
        /// </summary>
        private void ExecuteCommand(string strWorkingDirectory, string strCommand)
        {
            ExecuteCommand(strWorkingDirectory, strCommand, String.Empty);
        }

        /// <summary>
        /// Starts strCommand with strWorkingDirectory as its current folder and blocks until it
        /// ends. A failure to start is logged together with the folder, command and arguments, then
        /// rethrown so the calling step shows its own message.
        /// </summary>
        private void ExecuteCommand(string strWorkingDirectory, string strCommand, string strArgs)
        {
            try
            {

                ProcessStartInfo psi = new ProcessStartInfo(strCommand, strArgs);
                psi.WorkingDirectory = strWorkingDirectory;
                Process pro = Process.Start(psi);
                pro.WaitForExit();
            }
            catch (Exception ex)
            {
                string _ErrorMessage = "{0} - {1} - {2} - {3}";
                EventLog.WriteEntry(ApplicationName, string.Format(_ErrorMessage, ex.ToString(), strWorkingDirectory, strCommand, strArgs), EventLogEntryType.Error);
                throw ex;
            }
        }

        public int GetPort(string strAddress)
        {
            int portnumber = -1;
            try
            {
                Uri address = new Uri(strAddress);
                portnumber = address.Port;
            }
            catch { }
            return portnumber;
        }

        /// <summary>
        /// Runs iisreset and waits for it; there is no catch, so a failure to start reaches the
        /// caller.
        /// </summary>
        public void ResetIIS()
        {
            ProcessStartInfo psi = new ProcessStartInfo("iisreset");
            Process process = Process.Start(psi);
            process.WaitForExit();
        }
        /// <summary>
        /// Points the BDC SQL session provider singleton at the shared services provider of the
        /// given context; InstallBDC calls it before importing so the import goes to that provider.
        /// </summary>
        private void SetupBDC(ServerContext context)
        {
            Microsoft.Office.Server.ApplicationRegistry.Infrastructure.SqlSessionProvider.Instance().SetSharedResourceProviderToUse(context);
        }

        /// <summary>
        /// Loads the BDC definition at strTargetFile and, for each entry of lstBDCValues, finds the
        /// node at its XPath and rewrites the matching child's value. A missing file throws
        /// ArgumentException; every error is logged and rethrown. With an empty list the document
        /// is returned unchanged.
        /// </summary>
        private XmlDocument updateBDCXMLValues(string strTargetFile, List<BDCValues> lstBDCValues)
        {
            XmlDocument appDefXml = null;
            XmlNode node = null;
            try
            {
                if (File.Exists(strTargetFile))
                {
                    appDefXml = getxml(strTargetFile); //get the xml file from the specified path
                    foreach (var Value in lstBDCValues)
                    {
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(appDefXml.NameTable);
                        nsmgr.AddNamespace("ns", "http://schemas.microsoft.com/office/2006/03/BusinessDataCatalog");
                        // Prefixes every step with "ns:":
                        // "/LobSystem/LobSystemInstances/LobSystemInstance" becomes
                        // "/ns:LobSystem/ns:LobSystemInstances/ns:LobSystemInstance". Each slash
                        // is rewritten, so the XPath must be a plain path of element names.
                        string xpath = Value.XPath.Replace("/", "/ns:");
                        node = appDefXml.SelectSingleNode(xpath, nsmgr);
                        // If the XPath matched nothing, node is null and updateBDCConfig throws,
                        // which aborts the whole BDC install.
                        updateBDCConfig(node, Value.Key, Value.Value);
                    }
                }
                else
                {
                    throw new ArgumentException(string.Format("Specified path is invalid [{0}]", strTargetFile));
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                throw;
            }
            return appDefXml;
        }

        /// <summary>
        /// Imports the full XML text as a UTF-8 package that includes model, localized names and
        /// permissions. Only the exception message is logged here, not the stack; the exception is
        /// then rethrown to InstallBDC.
        /// </summary>
        private void importLobSystemFromXML(XmlDocument appDefXml)
        {
            ParseContext parseContext = new ParseContext();

            try
            {
                Microsoft.Office.Server.ApplicationRegistry.Administration.ApplicationRegistry.Instance.ImportPackage(appDefXml.OuterXml, parseContext, Encoding.UTF8, PackageContents.Model | PackageContents.LocalizedNames | PackageContents.Permissions);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.Message, EventLogEntryType.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Loads an XML file with external resolution off. Because the document is created before
        /// Load, a load failure is logged and an empty document is returned rather than null, so
        /// callers then find no nodes in it.
        /// </summary>
        private XmlDocument getxml(string xmlFilePath)
        {
            XmlDocument appDefXml = null;
            try
            {
                appDefXml = new XmlDocument();
                appDefXml.XmlResolver = null;
                appDefXml.Load(xmlFilePath);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
            return appDefXml;
        }

        /// <summary>
        /// Scans only the direct children of xmlNode for the first one whose Name attribute equals
        /// strKeyName ignoring case, and replaces its content with strValue as text. Example: key
        /// "ServerName" and a child &lt;Property Name="servername"&gt;old&lt;/Property&gt; ends up
        /// as &lt;Property Name="servername"&gt;strValue&lt;/Property&gt;. No match changes nothing
        /// and raises nothing.
        /// </summary>
        private void updateBDCConfig(XmlNode xmlNode, string strKeyName, string strValue)
        {
            try
            {
                foreach (XmlNode nChild in xmlNode.ChildNodes)
                {
                    if (nChild.Attributes["Name"] != null)
                    {
                        if (nChild.Attributes["Name"].Value.Equals(strKeyName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            var xmlNavigator = nChild.CreateNavigator();
                            xmlNavigator.SetValue(strValue);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                throw;
            }
        }

        /// <summary>
        /// For each .xsn directly inside "{strTargetDir}InfoPath", runs STSADM verifyformtemplate
        /// and uploadformtemplate, with execadmsvcjobs before and after so pending administration
        /// jobs run around each upload. A missing folder makes GetFiles throw into the catch.
        /// Because ExecuteCommand rethrows, the first failure stops the remaining forms; errors are
        /// only logged.
        /// </summary>
        public void UploadInfopathForm(string strTargetDir)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(strTargetDir + "InfoPath");

                if (dir != null)
                {
                    FileInfo[] xsns = dir.GetFiles("*.xsn", SearchOption.TopDirectoryOnly);


                    foreach (FileInfo xsn in xsns)
                    {

                        string args = " -o execadmsvcjobs";
                        ExecuteCommand(strTargetDir, strStsAdmin, args);

                        string verifyargs = " -o verifyformtemplate -filename \"" + xsn.FullName + "\"";
                        ExecuteCommand(strTargetDir, strStsAdmin, verifyargs);
                        string uploadargs = " -o uploadformtemplate -filename \"" + xsn.FullName + "\"";
                        ExecuteCommand(strTargetDir, strStsAdmin, uploadargs);
                        ExecuteCommand(strTargetDir, strStsAdmin, args);

                    }
                }

                else
                {
                    EventLog.WriteEntry(ApplicationName, "Directory not found - 'InfoPath'", EventLogEntryType.Information);
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// For each .xsn in "{strTargetDir}InfoPath", takes the file name without its extension and
        /// activates the form template of that display name to the site collection at strUrl, under
        /// elevated privileges. Example: "Expense.xsn" has its extension at index 7, giving
        /// "Expense". The delegate runs within the same iteration, so it sees that iteration's
        /// Form.
        /// </summary>
        public void ActivateInfopathForm(string strTargetDir, string strUrl)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(strTargetDir + "InfoPath");
                FileInfo[] xsns = dir.GetFiles("*.xsn", SearchOption.TopDirectoryOnly);

                SPSecurity.CodeToRunElevated elevatedCode = null;
                foreach (FileInfo Form in xsns)
                {
                    elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                    {
                        string _FormName = Form.Name.Substring(0, Form.Name.LastIndexOf(Form.Extension));
                        ActivateToSiteCollection(strUrl, _FormName);
                    });
                    SPSecurity.RunWithElevatedPrivileges(elevatedCode);
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Searches the farm's services for the forms service and activates to strUrl's site
        /// collection the first form template whose display name equals FileName exactly, then
        /// stops searching. When no template matches, nothing is activated and nothing is logged.
        /// </summary>
        private void ActivateToSiteCollection(string strUrl, string FileName)
        {
            try
            {
                SPSite siteCollection = new SPSite(strUrl);

                SPServiceCollection services = SPFarm.Local.Services;
                bool siteActivated = false;

                foreach (SPService service in services)
                {
                    FormsService formsService = service as FormsService;
                    if (formsService != null)
                    {
                        foreach (FormTemplate formTemplate in formsService.FormTemplates)
                        {
                            if (formTemplate.DisplayName == FileName)
                            {
                                formTemplate.Activate(siteCollection);
                                siteActivated = true;
                                break;
                            }
                        }
                        if (siteActivated)
                        {
                            break;
                        }
                    }
                }
                siteCollection.Close();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

        public void updateUDCX(string strTargetDir, string strUrl,string strDocLibName)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(strTargetDir + "InfoPath\\UDCX");

                if (dir != null)
                {
                    FileInfo[] udcxs = dir.GetFiles("*.udcx", SearchOption.TopDirectoryOnly);

                    SPSecurity.RunWithElevatedPrivileges(delegate()
                    {
                        try
                        {
                            SPSite site = new SPSite(strUrl);
                            SPWeb rootWeb = site.RootWeb;
                            // Unsafe updates are allowed only while files are added, and switched
                            // off again before the web is updated.
                            rootWeb.AllowUnsafeUpdates = true;
                            SPFolder folder = rootWeb.Folders["Data Connections"];
                            if (folder != null)
                            {
                                SPFile file;
                                FileStream filestream;
                                foreach (FileInfo udcx in udcxs)
                                {
                                    // getudcxStream writes to a file named "temp" in the current
                                    // folder each time; the stream is closed below before the next
                                    // file reuses that name. If it returns null, Add throws and
                                    // the remaining files are skipped.
                                    filestream = getudcxStream(udcx, rootWeb,strDocLibName);
                                    file = folder.Files.Add(udcx.Name, filestream);
                                    file.Approve("Approved");
                                    filestream.Close();
                                }

                                folder.Update();
                            }
                            rootWeb.AllowUnsafeUpdates = false;
                            rootWeb.Update();
                            rootWeb.Close();
                            site.Close();
                        }
                        catch (Exception ex)
                        {
                            EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                        }

                    });


                }

                else
                {
                    EventLog.WriteEntry(ApplicationName, "Directory not found - 'UDCX'", EventLogEntryType.Information);
                }

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Patches the .udcx at the path held in UDCXValue.FilePath, which is read through the type
        /// rather than from the list items, so the path is shared by all callers. For each
        /// UDCXValue it formats XPathFormat with the root's prefix plus ":" as {0} and sets that
        /// node's text, then uploads the result as the site owner into folder strDCLName and
        /// approves it. An invalid path returns at once.
        /// </summary>
        public void updateUDCX(string strUrl, string strDCLName, List<UDCXValue> UDCXValues)
        {

            SPSecurity.CodeToRunElevated elevatedCode = null;
            FileInfo udcx = null;
            FileStream stream;
            XmlDocument udcxxml;
            XmlNamespaceManager nsmgr;
            XmlNode node;

            try
            {
                udcx = new FileInfo(UDCXValue.FilePath);
            }
            catch { return; }

            if (udcx != null && udcx.Exists)
            {
                // The source file is closed right after loading, before the patched copy is
                // written.
                stream = udcx.Open(FileMode.Open);
                udcxxml = new XmlDocument();
                udcxxml.XmlResolver = null;
                udcxxml.Load(stream);
                stream.Close();
                nsmgr = new XmlNamespaceManager(udcxxml.NameTable);
                // Binds the root element's own prefix, so the file's XPaths must use the prefix
                // the root element carries.
                nsmgr.AddNamespace(udcxxml.DocumentElement.Prefix, udcxxml.DocumentElement.NamespaceURI);

                foreach (UDCXValue UDCXvalue in UDCXValues)
                {
                    node = udcxxml.SelectSingleNode(string.Format(UDCXvalue.XPathFormat, udcxxml.DocumentElement.Prefix + ":"), nsmgr);
                    node.CreateNavigator().SetValue(UDCXvalue.Value);
                }
                // Saved to "temp" in the current folder and rewound, since Save leaves the
                // position at the end and Files.Add reads from the current position.
                stream = new FileStream("temp", FileMode.Create);
                udcxxml.Save(stream);
                stream.Position = 0;

                elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                {
                    try
                    {
                        SPWeb root;
                        SPSite site;
                        // The site is reopened with its owner's user token, so the upload and
                        // approval are made as the owner; the first SPSite is disposed after
                        // supplying the ID and token.
                        using (SPSite urlSite = new SPSite(strUrl))
                            site = new SPSite(urlSite.ID, urlSite.Owner.UserToken);
                        root = site.RootWeb;
                        root.AllowUnsafeUpdates = true;
                        SPFolder folder = root.Folders[strDCLName];
                        if (folder != null)
                        {
                            SPFile file = folder.Files.Add(udcx.Name, stream);
                            file.Approve("Pre-approved");
                            stream.Close();
                            folder.Update();
                        }
                        root.AllowUnsafeUpdates = false;
                        root.Update();
                        root.Close();
                        site.Close();
                    }
                    catch (Exception ex)
                    {
                        EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                    }

                });
                SPSecurity.RunWithElevatedPrivileges(elevatedCode);
            }

            // Cleared even when the file did not exist, so the next call needs a new path; the
            // early return above skips this line.
            UDCXValue.FilePath = String.Empty;
        }

        /// <summary>
        /// Loads the .udcx, sets its DataSource/ConnectionInfo/UpdateCommand/FolderName to
        /// "{root.Url}/{strDocLibName}/", and returns a rewound stream over a copy written to
        /// "temp" in the current folder; the caller owns and must close it. A file without
        /// FolderName is copied unchanged; on error, the method logs and returns null.
        /// </summary>
        private FileStream getudcxStream(FileInfo Udcxfile, SPWeb root, string strDocLibName)
        {
            FileStream stream = null;
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                // The using block closes the source file before the copy is created.
                using (FileStream udcxStream = Udcxfile.Open(FileMode.Open))
                    xmldoc.Load(udcxStream);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmldoc.NameTable);
                nsmgr.AddNamespace(xmldoc.DocumentElement.Prefix, xmldoc.DocumentElement.NamespaceURI);
                XmlNode node = xmldoc.SelectSingleNode(string.Format(@"{0}DataSource/{0}ConnectionInfo/{0}UpdateCommand/{0}FolderName", xmldoc.DocumentElement.Prefix + ":"), nsmgr);
                String strFolderUrl = root.Url + "/"+ strDocLibName+ "/";
                if (node != null)
                    node.CreateNavigator().SetValue(strFolderUrl);
                stream = new FileStream("temp", FileMode.Create);
                xmldoc.Save(stream);
                stream.Position = 0;
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
            }

            return stream;
        }

        /// <summary>
        /// Opens the config for virtual path "\" + strVirtualDir of IIS site strSiteName, sets
        /// appSettings key strKeyEntry to strValueEntry, updating it if present and adding it
        /// otherwise, and saves. Example: "MyApp" on "Default Web Site" edits the config at
        /// "\MyApp". This path does not go through SharePoint's web.config modifications.
        /// </summary>
        public void UpdateSiteWebConfigAppSettings(string strVirtualDir, string strSiteName, string strKeyEntry, string strValueEntry)
        {
            try
            {
                System.Configuration.Configuration config = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("\\" + strVirtualDir, strSiteName);

                if (config.AppSettings.Settings[strKeyEntry] != null)
                {
                    config.AppSettings.Settings[strKeyEntry].Value = strValueEntry;
                }
                else
                {
                    config.AppSettings.Settings.Add(strKeyEntry, strValueEntry);
                }

                config.Save();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Site Web Config Application Settings"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same as UpdateSiteWebConfigAppSettings for connection strings: an existing entry named
        /// strName gets its string replaced; otherwise connSettings, built up front, is added.
        /// </summary>
        public void UpdateSiteWebConfigConnectionString(string strVirtualDir, string strSiteName, string strName, string strConnectionString)
        {
            try
            {
                System.Configuration.ConnectionStringSettings connSettings = new System.Configuration.ConnectionStringSettings(strName, strConnectionString);
                System.Configuration.Configuration config = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("\\" + strVirtualDir, strSiteName);

                System.Configuration.ConnectionStringSettings connSettingConfig = config.ConnectionStrings.ConnectionStrings[strName];

                if (connSettingConfig != null)
                {
                    connSettingConfig.ConnectionString = strConnectionString;
                }
                else
                {
                    config.ConnectionStrings.ConnectionStrings.Add(connSettings);
                }

                config.Save();
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update Site Web Config Connection Settings"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs cacls once for each access right, with strWorkingPath as the current folder, so a
        /// relative strFolderName is resolved there. Example: "Logs", "NETWORK SERVICE", right "C"
        /// gives "Logs" /E /G "NETWORK SERVICE":C; /E edits the existing ACL instead of replacing
        /// it. An empty rights array runs nothing; a failure to start ends the loop.
        /// </summary>
        public void UpdateUserRights(string strWorkingPath, string strFolderName, string strUserName, string[] strAccessRights)
        {
            try
            {
                Process process = null;
                ProcessStartInfo psi = null;

                string strCommand = "cacls.exe";
                string strArgs = string.Empty;
                foreach (string strAccess in strAccessRights)
                {
                    strArgs = string.Format(@" ""{0}"" /E /G ""{1}"":{2}", strFolderName, strUserName, strAccess);

                    psi = new ProcessStartInfo(strCommand, strArgs);
                    psi.WorkingDirectory = strWorkingPath;
                    process = Process.Start(psi);

                    process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Update User Rights"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Activates strPagesFeature on strSiteUrl through STSADM, then, under elevated privileges,
        /// copies the root web's Home.aspx over default.aspx. The STSADM arguments are not quoted,
        /// so the feature name and url must not contain spaces.
        /// </summary>
        public void AddPages(string strTargetDir, string strPagesFeature, string strSiteUrl)
        {
            string strArgs;
            SPSecurity.CodeToRunElevated elevatedCode = null;
            try
            {
                strArgs = @"-o activatefeature -name " + strPagesFeature + " -url " + strSiteUrl;
                ExecuteCommand(strTargetDir, strStsAdmin, strArgs);

                elevatedCode = new SPSecurity.CodeToRunElevated(delegate()
                {
                    SPSite site = new SPSite(strSiteUrl);
                    SPWeb web = site.RootWeb;
                    SPFile file = web.Files["Home.aspx"];
                    if (file != null)
                    {
                        web.AllowUnsafeUpdates = true;
                        // true overwrites an existing default.aspx; unsafe updates are enabled
                        // only around this copy.
                        file.CopyTo("default.aspx", true);
                        web.AllowUnsafeUpdates = false;
                        web.Update();
                        web.Close();
                    }
                    site.Close();
                });
                SPSecurity.RunWithElevatedPrivileges(elevatedCode);

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Add Pages"), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs Install.bat in "{strTargetDir}Feature\{strFeatureName}"; unlike the other install
        /// steps, its message names the feature.
        /// </summary>
        public void InstallFeature(string strTargetDir, string strFeatureName)
        {
            try
            {
                string _PathTemplate = "{0}Feature\\{1}";
                string _Filepath = string.Format(_PathTemplate, strTargetDir, strFeatureName);
                ExecuteCommand(_Filepath, "Install.bat");

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Feature - " + strFeatureName), String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
            }
        }

        public string UploadExcelSheets(FileInfo ExcelFile, string SiteUrl, string LibraryName)
        {

            // Only the provider name and location vary; the remaining trusted-location settings
            // are fixed in this string.
            string args = @" -o add-ecsfiletrustedlocation -ssp ""{0}"" -location ""{1}"" -includechildren true -locationtype SharePoint -allowexternaldata dclandembedded -warnondatarefresh false -StopOpenOnRefreshFailure false -PeriodicCacheLifetime 60 -ManualCacheLifetime 0 -AllowUdfs true";
            SPSite objSPSite = null;
            string targetLocation = string.Empty;
            string strSSPName = string.Empty;
            SPFolder folder = null;

            objSPSite = OpenSiteAsOwner(SiteUrl);

            if (objSPSite != null)
            {
                folder = objSPSite.RootWeb.Folders[LibraryName];
                folder.Files.Add(ExcelFile.Name, ExcelFile.Open(FileMode.Open, FileAccess.Read));
                folder.Update();
                targetLocation = folder.ParentWeb.Url + "/" + folder.Url;
                strSSPName = GetSSPName(objSPSite);
                ExecuteCommand(ExcelFile.DirectoryName, strStsAdmin, string.Format(args, strSSPName, targetLocation));

            }
            return targetLocation;
        }

        /// <summary>
        /// Same flow as UploadExcelSheets, but approves the uploaded .odc and registers the folder
        /// as a trusted data connection library; it returns the location, or "" when the site
        /// cannot be opened.
        /// </summary>
        public string UploadODC(FileInfo ODCFile, string SiteUrl, string LibraryName)
        {
            string args = @" -o add-ecstrusteddataconnectionlibrary -ssp ""{0}"" -location ""{1}""";
            SPSite objSPSite = null;

            string targetLocation = string.Empty;
            string strSSPName = string.Empty;
            SPFolder folder = null;
            SPFile file = null;



            objSPSite = OpenSiteAsOwner(SiteUrl);
            if (objSPSite != null)
            {
                folder = objSPSite.RootWeb.Folders[LibraryName];
                file = folder.Files.Add(ODCFile.Name, ODCFile.Open(FileMode.Open, FileAccess.Read));
                file.Approve("Pre-Approved");
                folder.Update();
                targetLocation = folder.ParentWeb.Url + "/" + folder.Url;
                strSSPName = GetSSPName(objSPSite);
                ExecuteCommand(ODCFile.DirectoryName, strStsAdmin, string.Format(args, strSSPName, targetLocation));
            }
            return targetLocation;
        }

        /// <summary>
        /// Runs STSADM add-ecsfiletrustedlocation with all eight values quoted and waits; there is
        /// no catch, so a failure to start reaches the caller.
        /// </summary>
        public void AddToTrustedLocation(string strSharedServices, string strLocation, string strIncludeChildren, string strLocationType, string strAllowExternalData, string strWarnOnDataRefresh, string strStopOpenOnRefreshFailure, string strAllowUDFs)
        {
            string args = @" -o add-ecsfiletrustedlocation  -ssp ""{0}"" -location ""{1}""  -includechildren ""{2}""  -locationtype  ""{3}""  -allowexternaldata ""{4}""  -warnondatarefresh  ""{5}""  -StopOpenOnRefreshFailure  ""{6}""  -AllowUdfs  ""{7}"" ";
            string strArgs = string.Format(args, strSharedServices, strLocation, strIncludeChildren, strLocationType, strAllowExternalData, strWarnOnDataRefresh, strStopOpenOnRefreshFailure, strAllowUDFs);


            ProcessStartInfo psi = new ProcessStartInfo(strStsAdmin, strArgs);
            Process pro = Process.Start(psi);
            pro.WaitForExit();
        }

        /// <summary>
        /// Same command as AddToTrustedLocation, except that location and location type are left
        /// unquoted, so neither may contain a space.
        /// </summary>
        public void AddToUNCLocation(string strSharedServices, string strLocation, string strIncludeChildren, string strLocationType, string strAllowExternalData, string strWarnOnDataRefresh, string strStopOpenOnRefreshFailure, string strAllowUDFs)
        {
            string args = @" -o add-ecsfiletrustedlocation  -ssp ""{0}"" -location {1}  -includechildren ""{2}""  -locationtype {3}  -allowexternaldata ""{4}""  -warnondatarefresh  ""{5}""  -StopOpenOnRefreshFailure  ""{6}""  -AllowUdfs  ""{7}"" ";
            string strArgs = string.Format(args, strSharedServices, strLocation, strIncludeChildren, strLocationType, strAllowExternalData, strWarnOnDataRefresh, strStopOpenOnRefreshFailure, strAllowUDFs);


            ProcessStartInfo psi = new ProcessStartInfo(strStsAdmin, strArgs);
            Process pro = Process.Start(psi);
            pro.WaitForExit();
        }

        /// <summary>
        /// Registers a user-defined function assembly with the provider through STSADM
        /// add-ecsuserdefinedfunction, all values quoted, and waits; failures to start reach the
        /// caller.
        /// </summary>
        public void AddToUDF(string strSharedServices, string strAssembly, string strAssemblyLocation, string strAssemblyEnable, string strAssemblyDescription)
        {
            string args = @" -o add-ecsuserdefinedfunction  -ssp ""{0}"" -Assembly ""{1}""  -AssemblyLocation ""{2}""  -Enable  ""{3}""  -Description ""{4}"" ";
            string strArgs = string.Format(args, strSharedServices, strAssembly, strAssemblyLocation, strAssemblyEnable, strAssemblyDescription);

            ProcessStartInfo psi = new ProcessStartInfo(strStsAdmin, strArgs);
            Process pro = Process.Start(psi);
            pro.WaitForExit();
        }

        /// <summary>
        /// Opens strUrl's site under elevated privileges, then reopens it by ID with its owner's
        /// user token, so work through the returned site runs as that owner. The first SPSite is
        /// disposed; the returned one outlives the elevated block and the caller must close it. On
        /// failure it logs, shows "Unable to open site" and returns null.
        /// </summary>
        public SPSite OpenSiteAsOwner(string SiteUrl)
        {
            SPSite objSPSite = null;
            SPSecurity.RunWithElevatedPrivileges(delegate()
            {
                try
                {

                    using (SPSite site = new SPSite(SiteUrl))
                        objSPSite = new SPSite(site.ID, site.Owner.UserToken);
                }
                catch (Exception ex)
                {
                    EventLog.WriteEntry(ApplicationName, ex.ToString(), EventLogEntryType.Error);
                    MessageBox.Show("Unable to open site " + SiteUrl, String.Format(strErrorHeaderTemplate, ApplicationName), MessageBoxButtons.OK);
                    objSPSite = null;
                }
            });
            return objSPSite;
        }

        /// <summary>
        /// Returns the display name of the shared services provider behind SiteUrl's server
        /// context. It reads the SharedResourceProvider property by reflection, including
        /// non-public members, casts it to SPPersistedObject, and disposes the site it opened.
        /// There is no catch, so any failure, including a site that could not be opened, reaches
        /// the caller.
        /// </summary>
        public string GetSSPName(string SiteUrl)
        {
            SPSite objSPSite;
            string strSSPName;
            Type ServerContextType = null;
            PropertyInfo Sharedprovider = null;
            objSPSite = OpenSiteAsOwner(SiteUrl);
            ServerContext context = ServerContext.GetContext(objSPSite);
            ServerContextType = context.GetType();
            Sharedprovider = ServerContextType.GetProperty("SharedResourceProvider", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            SPPersistedObject SSP = (SPPersistedObject)Sharedprovider.GetValue(context, null);
            strSSPName = SSP.DisplayName;
            objSPSite.Dispose();
            return strSSPName;
        }

        /// <summary>
        /// Same lookup for a site the caller already holds; this overload does not dispose it, so
        /// the caller keeps ownership.
        /// </summary>
        private string GetSSPName(SPSite objSPSite)
        {
            string strSSPName;
            Type ServerContextType = null;
            PropertyInfo Sharedprovider = null;
            ServerContext context = ServerContext.GetContext(objSPSite);
            ServerContextType = context.GetType();
            Sharedprovider = ServerContextType.GetProperty("SharedResourceProvider", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            SPPersistedObject SSP = (SPPersistedObject)Sharedprovider.GetValue(context, null);
            strSSPName = SSP.DisplayName;
            return strSSPName;
        }
    }
}
