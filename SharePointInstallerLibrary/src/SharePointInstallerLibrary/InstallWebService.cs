/*
 * Creates IIS sites and virtual directories and changes metabase properties through ADSI
 * DirectoryEntry objects addressed by metabase paths. CreateSite adds a site with a Root virtual
 * directory under a service node. CreateVDir replaces or creates a named application under a
 * site's Root, creates the application through the entry's COM object, and registers ASP.NET for
 * it with Aspnet_regiis. SetSingleProperty changes one existing value, but only when the new value
 * has the same runtime type. Progress goes to the console, and errors in the two create methods
 * are written to the Application event log under ApplicationName.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;

namespace SharePointInstallerLibrary
{
    public class InstallWebService
    {

        /// <summary>
        /// Used as the event log source by the error handlers of CreateSite and CreateVDir, and in
        /// the MessageBox caption in CreateVDir, so set it through ApplicationName before calling
        /// them.
        /// </summary>
        string strApplicationName;
        public string ApplicationName
        {
            get { return strApplicationName; }
            set { strApplicationName = value; }
        }


        /// <summary>
        /// Each template takes one argument: the first takes a step name such as "Create Virtual
        /// Directory", the second takes the application name.
        /// </summary>
        string strErrorTemplate = "There was error in installing {0}. But installation will continue. Please view error in Application EventViewer.";
        string strErrorHeaderTemplate = "Installation - {0}";
                
        public void CreateSite(string metabasePath, string siteID, string siteName, string physicalPath)
        {
            Console.WriteLine("\nCreating site {0}/{1}, mapping the Root application to {2}:",
                                    metabasePath, siteID, physicalPath);
            try
            {
                DirectoryEntry parent = new DirectoryEntry(metabasePath);

                String schemaClassName = parent.SchemaClassName.ToString();

                // The parent is disposed by this using only after its class name has been read
                // above; the child entries created inside are disposed explicitly.
                using (parent)
                if (schemaClassName.EndsWith("Service"))
                {
                    DirectoryEntries entries = parent.Children;

                    // The child class is derived from the parent's: a service node of class
                    // IIsWebService yields a new entry of class IIsWebServer, named by siteID.
                    DirectoryEntry newEntry = entries.Add(siteID, schemaClassName.Replace("Service", "Server"));
                    newEntry.Properties["ServerComment"][0] = siteName;
                    // The site entry is committed before its Root virtual directory is added
                    // beneath it.
                    newEntry.CommitChanges();
                    DirectoryEntry vrEntry = newEntry.Children.Add("Root", "IIsWebVirtualDir");
                    vrEntry.Properties["Path"][0] = physicalPath;
                    vrEntry.Properties["AccessScript"][0] = true;
                    vrEntry.CommitChanges();
                    vrEntry.Dispose();
                    newEntry.Dispose();
                    // Must set the ServerBindings or SecureBindings property
                    // before starting this new site
                    Console.WriteLine(" Done. Your site will not start until you set the "
                                        + "ServerBindings or SecureBindings property.");
                }
                else
                {
                    Console.WriteLine(" Failed. A site can only be created in a service node.");
                }
            }
            catch (Exception ex)
            {

                // Failures are only logged; the caller gets no exception and no message box.
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }




        public void SetSingleProperty(string metabasePath, string propertyName, object newValue)
        {
            Console.WriteLine("\nSetting single property at {0}/{1} to {2} ({3}):",
                                metabasePath, propertyName, newValue, newValue.GetType().ToString());

            try
            {
                DirectoryEntry de = new DirectoryEntry(metabasePath);
                PropertyValueCollection propEntry = de.Properties[propertyName];
                // If the property holds no value, Value is null and GetType throws; that exception
                // reaches the catch and prints the general failure text, not the missing-property
                // one.
                String oldType = propEntry.Value.GetType().ToString();
                String newType = newValue.GetType().ToString();
                Console.WriteLine(" Old value of {0} is {1} ({2})", propertyName,
                                    propEntry.Value, oldType);
                // Comparing type names keeps the metabase value's type; for example, an Int32
                // property given a string is left unchanged and reported as a failure.
                if (newType == oldType)
                {
                    de.Properties[propertyName][0] = newValue;
                    de.CommitChanges();
                    Console.WriteLine("Done");
                }
                else
                    Console.WriteLine(" Failed in SetSingleProperty; type of new value does not match property");

            }
            catch (Exception ex)
            {
                // Only an exception whose message is exactly this text is reported as a missing
                // property; any other exception prints its message.
                if ("HRESULT 0x80005006" == ex.Message)
                    Console.WriteLine(" Property {0} does not exist at {1}", propertyName, metabasePath);
                else
                    Console.WriteLine("Failed in SetSingleProperty with the following exception: \n{0}",
                                    ex.Message);
            }
        }


        public void CreateVDir(int siteID, string vDirName, string physicalPath)
        {
            string metabasePath = string.Format("IIS://Localhost/W3SVC/{0}/Root", siteID.ToString());
             Console.WriteLine("\nCreating virtual directory {0}/{1}, mapping the Root application to {2}:",
                                    metabasePath, vDirName, physicalPath);

            try
            {
                DirectoryEntry parent = new DirectoryEntry(metabasePath);
                String schemaClassName = parent.SchemaClassName.ToString();

                if (schemaClassName.EndsWith("Server") ||
                     schemaClassName.EndsWith("VirtualDir"))
                {
                    DirectoryEntries entries = parent.Children;



                    DirectoryEntry newEntry;
                    try
                    {
                        // An existing directory of that name is removed before Add below; any
                        // failure of the lookup or removal is swallowed by the empty catch, and
                        // creation continues.
                        newEntry = entries.Find(vDirName, schemaClassName.Replace("Service", "VirtualDir"));

                        if (newEntry != null)
                            entries.Remove(newEntry);

                    }
                    catch (Exception )
                    {

                    }

                    DirectoryEntry newVDir = entries.Add(vDirName, schemaClassName.Replace("Service", "VirtualDir"));

                    newVDir.Properties["Path"][0] = physicalPath;
                    newVDir.Properties["AccessScript"][0] = true;
                    newVDir.Properties["AppFriendlyName"][0] = vDirName;
                    newVDir.Properties["AppIsolated"][0] = "1";
                    newVDir.Properties["AppRoot"][0] = "/LM" + metabasePath.Substring(metabasePath.IndexOf("/", "IIS://".Length));

                    // The properties are saved before the application is created through the
                    // underlying COM object.
                    newVDir.CommitChanges();

                    // create an application at the virtual site
                    Object objVDirComObject = newVDir.NativeObject;

                    // AppCreate3 is called by late binding through reflection on the native ADSI
                    // object, naming DefaultAppPool as the pool.
                    objVDirComObject.GetType().InvokeMember("AppCreate3",
                                                            BindingFlags.InvokeMethod,
                                                            null,
                                                            objVDirComObject,
                                                            new object[] { 2, "DefaultAppPool", false });

                   

                    string strFrameworkPath = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
                    string strArgsTemplate = " -s \"W3SVC/{0}/Root/{1}\"";
                    // For siteID 1 and vDirName Reports, the arguments are -s
                    // "W3SVC/1/Root/Reports"; the tool runs with the current runtime's directory
                    // as working directory, and this thread waits for it to exit.
                    ProcessStartInfo procStartInfo = new ProcessStartInfo("Aspnet_regiis.exe",
                        string.Format(strArgsTemplate, siteID.ToString(), vDirName));
                    procStartInfo.WorkingDirectory = strFrameworkPath;
                    Process proc = Process.Start(procStartInfo);
                    proc.WaitForExit();
                    Console.WriteLine(" Done.");
                }
                else
                {
                    Console.WriteLine(" Failed. A virtual directory can only be created in a site or virtual directory node.");
                }
            }
            catch (Exception ex)
            {
                // Unlike CreateSite, a failure here both logs the exception and shows a message
                // box saying installation will continue.
                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
                MessageBox.Show(string.Format(strErrorTemplate, "Create Virtual Directory"), string.Format(strErrorHeaderTemplate, strApplicationName), MessageBoxButtons.OK);
                
            }
        }
    }
}
