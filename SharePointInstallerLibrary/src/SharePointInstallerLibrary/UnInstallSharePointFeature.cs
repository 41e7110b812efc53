/*
 * Removes installed SharePoint pieces. Feature folders are uninstalled by running each folder's
 * UnInstall.bat with a URL argument, while Excel Services settings and InfoPath form templates are
 * removed through STSADM at a fixed path. Business Data Catalog systems go through the
 * ApplicationRegistry object model under elevated privileges, and web applications through
 * SPWebApplication. Most public methods catch exceptions and write them to the Application event
 * log with ApplicationName as source, so a failed step does not stop the caller. DeleteWebApp
 * rethrows instead, and ResetIIS and the STSADM Excel Services methods have no handler.
 */
using System;
using Microsoft.SharePoint;
using System.Diagnostics;
using Microsoft.Office.Server;
using Microsoft.Office.Server.ApplicationRegistry.Administration;
using Microsoft.Office.Server.ApplicationRegistry.Infrastructure;
using System.IO;
using Microsoft.SharePoint.Administration;
using System.Reflection;

namespace SharePointInstallerLibrary
{
    public class UnInstallSharePointFeature
    {
        /// <summary>
        /// Passed as the event log source by every catch block here that logs, so it should be set
        /// before any method runs.
        /// </summary>
        string strApplicationName;
        public string ApplicationName
        {
            get { return strApplicationName; }
            set { strApplicationName = value; }
        }


        /// <summary>
        /// Fixed STSADM path used by every STSADM call in this class.
        /// </summary>
        string strStsAdmin = @"C:\Program Files\Common Files\Microsoft Shared\web server extensions\12\BIN\STSADM.exe";

        

        public void UnInstallWebParts(string strTargetDir, string strUrl, string strWebPartName)
        {
            // strTargetDir is concatenated directly, so it must end with a path separator:
            // C:\Setup\ and Chart give C:\Setup\Web Parts\Chart.
            string strTemplate = @"{0}Web Parts\{1}";
            string strWorkingDirectory = string.Format(strTemplate, strTargetDir, strWebPartName);
            ExecuteCommand(strWorkingDirectory, "UnInstall.bat", strUrl);
        }


        public void UnInstallSitePages(string strTargetDir, string strUrl)
        {
            string strTemplate = @"{0}Site Pages";
            string strWorkingDirectory = string.Format(strTemplate, strTargetDir);
            ExecuteCommand(strWorkingDirectory, "UnInstall.bat", strUrl);
        }

        public void UnInstallDocumentLibrary(string strTargetDir, string strUrl, string strDocFeatureName)
        {
            string strTemplate = @"{0}Document Libraries\{1}";
            string strWorkingDirectory = string.Format(strTemplate, strTargetDir, strDocFeatureName);
            ExecuteCommand(strWorkingDirectory, "UnInstall.bat", strUrl);
        }

        public void UnInstallSharepointList(string strTargetDir, string strUrl, string strListFeatureName)
        {
            string strTemplate = @"{0}SharepPoint Lists\{1}";
            string strWorkingDirectory = string.Format(strTemplate, strTargetDir, strListFeatureName);
            ExecuteCommand(strWorkingDirectory, "UnInstall.bat", strUrl);
        }

        /// <summary>
        /// Runs the command with an empty argument string.
        /// </summary>
        private void ExecuteCommand(string strWorkingDirectory, string strCommand)
        {
            ExecuteCommand(strWorkingDirectory, strCommand, string.Empty);
        }

        /// <summary>
        /// Starts the command in the given folder and blocks until it exits. The exit code is not
        /// read, so only a failure to start, such as a missing folder or command, is logged, with
        /// the folder, command and arguments appended to the exception text.
        /// </summary>
        private void ExecuteCommand(string strWorkingDirectory, string strCommand, string strArgs)
        {
            try
            {

                ProcessStartInfo procStartInfo = new ProcessStartInfo(strCommand, strArgs);
                procStartInfo.WorkingDirectory = strWorkingDirectory;
                Process proc = Process.Start(procStartInfo);
                proc.WaitForExit();
            }
            catch (Exception ex)
            {
                string strTemplate = @"{0} - {1} - {2} - {3}";

                EventLog.WriteEntry(strApplicationName, string.Format(strTemplate, ex.ToString(), strWorkingDirectory, strCommand, strArgs),
                                    EventLogEntryType.Error);

            }
        }

        private static string EscapeQuotes(string strValue)
        {
            // Prefixes each double quote with a backslash so a value can sit inside a quoted
            // STSADM argument: a"b becomes a\"b. Null is returned as is.
            return strValue == null ? strValue : strValue.Replace("\"", "\\\"");
        }
        

        public void UnInstallBDC(string strUrl, string strBDCName)
        {
            SPSecurity.CodeToRunElevated bdcSecurity = null;

            

            // A name that is empty or only whitespace does nothing.
            if (strBDCName.Trim().Length == 0)
                return;

            try
            {
                if (bdcSecurity == null)
                    bdcSecurity =
                                new
SPSecurity.CodeToRunElevated(
                                    delegate()
                                    {

                                        try
                                        {
                                            ServerContext objServerContext = ServerContext.Current;


                                            // When there is no current server context, the context
                                            // of the site at strUrl is taken, and its shared
                                            // resource provider is set on the SQL session provider
                                            // so the ApplicationRegistry call below has a provider
                                            // to work against.
                                            if (objServerContext == null)
                                            {
                                                using (SPSite objSite = new SPSite(strUrl))
                                                if (objSite != null)
                                                {
                                                    objServerContext = ServerContext.GetContext(objSite);

                                                    SqlSessionProvider.Instance().SetSharedResourceProviderToUse(objServerContext);
                                                }
                                            }



                                            // The lookup matches by name pattern, so the loop
                                            // deletes only the first entry whose name equals
                                            // strBDCName exactly (case-sensitive) and then stops.
                                            LobSystemCollection lobSystemCollection = ApplicationRegistry.Instance.GetLobSystemsLikeName(strBDCName);
                                                


                                            foreach (LobSystem o in lobSystemCollection)
                                            {

                                                if (o.Name.Equals(strBDCName, StringComparison.InvariantCulture))
                                                {
                                                    // Perform a delete on the object.
                                                    o.Delete();
                                                    // The thread then waits 20 seconds before the
                                                    // delegate returns, which holds up the caller for
                                                    // that time.
                                                    System.Threading.Thread.Sleep(20000);
                                                    break;
                                                }
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            // Errors inside the elevated code are logged here; the
                                            // outer catch only sees failures around
                                            // RunWithElevatedPrivileges itself.
                                            EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
                                        }

                                       


                                    });

                SPSecurity.RunWithElevatedPrivileges(bdcSecurity);

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }

        }

        public void UnInstallWorkFlow(string strTargetDir, string strUrl, string strWorkflowName)
        {
            try
            {
                string strTemplate = @"{0}Workflow\{1}";
                string strWorkingDirectory = string.Format(strTemplate, strTargetDir, strWorkflowName);
                ExecuteCommand(strWorkingDirectory, "UnInstall.bat", strUrl);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

        public void UnInstallSiteDefinition(string strTargetDir)
        {
            try
            {
                string strTemplate = @"{0}Site Definition";
                string strWorkingDirectory = string.Format(strTemplate, strTargetDir);
                ExecuteCommand(strWorkingDirectory, "UnInstall.bat");

                
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

        public void DeleteWebApp(string strSiteUrl)
        {
            try
            {
                // If no web application serves the URL, nothing is done. Any exception, including
                // one from an invalid URI, is rethrown to the caller instead of being logged.
                SPWebApplication webApp = SPWebApplication.Lookup(new Uri(strSiteUrl));
                if (webApp != null)
                {
                    DeleteWebApp(webApp);    
                }
                
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void DeleteWebApp(SPWebApplication webApp) 
        {
            // IIS sites are unprovisioned only when the application has IIS settings. Then every
            // content database is unprovisioned before the application object itself is deleted.
            if (webApp.IisSettings.Count > 0) 
		    {
					webApp.Unprovision();
			}

		    foreach (SPContentDatabase db in webApp.ContentDatabases) 
		    {
			    db.Unprovision();
		    }

		    webApp.Delete();
        }

        public void RemoveInfoPathForm(string strTargetDir)
        {
                        
            try
            {
                              
                // If the InfoPath folder is missing, GetFiles throws, and the catch below logs it.
                DirectoryInfo directoryInfo = new DirectoryInfo(strTargetDir + "InfoPath");
                if (directoryInfo != null)
                {
                    FileInfo[] xsnTemplates = directoryInfo.GetFiles("*.xsn", SearchOption.TopDirectoryOnly);

                    
                    // Each .xsn file costs two STSADM runs: pending admin service jobs are
                    // executed first, then the template is removed by its full path. Three
                    // templates therefore mean six runs.
                    foreach (FileInfo xsnTemplate in xsnTemplates)
                    {
                        string Args = " -o execadmsvcjobs";
                        ExecuteCommand(strTargetDir, strStsAdmin, Args);

                        Args = " -o removeformtemplate -filename \"" + xsnTemplate.FullName + "\"";

                        ExecuteCommand(strTargetDir, strStsAdmin, Args);

                    }
                }

            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }


        /// <summary>
        /// Runs iisreset and waits for it; with no handler, a failure to start it reaches the
        /// caller.
        /// </summary>
        public void ResetIIS()
        {

          ProcessStartInfo procStartInfo = new ProcessStartInfo("iisreset");
          Process proc = Process.Start(procStartInfo);
          proc.WaitForExit();
        }
 
        public void UnInstallFeature(string strTargetDir, string strSiteUrl, string strFeatureName)
        {

            try
             {
                string strTemplate = @"{0}Feature\{1}";
                string strWorkingDirectory = string.Format(strTemplate, strTargetDir, strFeatureName);
                ExecuteCommand(strWorkingDirectory, "UnInstall.bat", strSiteUrl);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
          
        }

        public void  RemoveFromTrustedLocation(string strSharedServices, string strLocation, string strLocationType)
        {
            
            // All three values are escaped and quoted, so they may contain spaces or quotes.
            string strTemplate = @" -o remove-ecsfiletrustedlocation  -ssp ""{0}"" -location ""{1}""  -locationtype  ""{2}"" ";

                string strArgs = string.Format(strTemplate, EscapeQuotes(strSharedServices), EscapeQuotes(strLocation), EscapeQuotes(strLocationType));
            
            
                    
            
            
                ProcessStartInfo procStartInfo = new ProcessStartInfo(strStsAdmin, strArgs);
                Process proc = Process.Start(procStartInfo);
                proc.WaitForExit();
        }


        public void RemoveTrustedDataConnectionLibrary(string strSharedServices, string strLocation)
        {
          
            string strTemplate = @" -o remove-ecstrusteddataconnectionlibrary  -ssp ""{0}"" -location ""{1}""";
          string strArgs = string.Format(strTemplate, EscapeQuotes(strSharedServices), EscapeQuotes(strLocation));
          
          
                
          
          
              ProcessStartInfo procStartInfo = new ProcessStartInfo(strStsAdmin, strArgs);
              Process proc = Process.Start(procStartInfo);
              proc.WaitForExit();
        }

        public void RemoveFromUNCLocation(string strSharedServices, string strLocation, string strLocationType)
        {
            
            // Unlike RemoveFromTrustedLocation, location and type are inserted here unquoted and
            // unescaped, so a location containing spaces is split into separate arguments.
            string strTemplate = @" -o remove-ecsfiletrustedlocation  -ssp ""{0}"" -location {1}  -locationtype  {2} ";

                string strArgs = string.Format(strTemplate, EscapeQuotes(strSharedServices), strLocation, strLocationType);
            
            
                    
            
            
                ProcessStartInfo procStartInfo = new ProcessStartInfo(strStsAdmin, strArgs);
                Process proc = Process.Start(procStartInfo);
                proc.WaitForExit();
        }

        public void RemoveFromUDF(string strSharedServices, string strAssembly, string strAssemblyLocation)
        {
            
            string strTemplate = @" -o remove-ecsuserdefinedfunction  -ssp ""{0}"" -Assembly ""{1}""  -AssemblyLocation ""{2}""  ";

                string strArgs = string.Format(strTemplate, EscapeQuotes(strSharedServices), EscapeQuotes(strAssembly), EscapeQuotes(strAssemblyLocation));
            
            
                    
            
            
                ProcessStartInfo procStartInfo = new ProcessStartInfo(strStsAdmin, strArgs);
                Process proc = Process.Start(procStartInfo);
                proc.WaitForExit();
        }


        /// <summary>
        /// Opens the site under elevated privileges, then reopens it by ID with the site owner's
        /// token, so the returned SPSite acts as the owner and the caller must dispose it. The
        /// first SPSite is disposed by the using, and any failure is logged and yields null.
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

                    EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);

                    objSPSite = null;
                }
            });

            return objSPSite;
        }


        public string GetSSPName(string SiteUrl)//This gets SSP Name from Site URL
        {
            SPSite objSPSite;
            string strSSPName;
            Type T = null;
            PropertyInfo pi = null;
            objSPSite = OpenSiteAsOwner(SiteUrl);
            ServerContext SC = ServerContext.GetContext(objSPSite);
            T = SC.GetType();
            // The shared resource provider is read by reflection, with non-public instance
            // properties included, and cast to SPPersistedObject to get its display name; the
            // owner site opened above is disposed before the name is returned.
            pi = T.GetProperty("SharedResourceProvider",
                BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            SPPersistedObject SPO = (SPPersistedObject)pi.GetValue(SC, null);
            strSSPName = SPO.DisplayName;
            objSPSite.Dispose();
            return strSSPName;

        }
    }
}
