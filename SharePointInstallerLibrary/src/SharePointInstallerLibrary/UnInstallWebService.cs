/*
 * Deletes a named virtual directory under an IIS site's Root through ADSI, reversing what
 * CreateVDir adds, and logs any failure to the Application event log under ApplicationName.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Diagnostics;

namespace SharePointInstallerLibrary
{
    public  class UnInstallWebService
    {
        string strApplicationName;
        public string ApplicationName
        {
            get { return strApplicationName; }
            set { strApplicationName = value; }
        }

        public void DeleteVDir(int iSiteId, string vDirName)
        {
            try
            {
                

                string metabasePath = string.Format("IIS://Localhost/W3SVC/{0}/Root", iSiteId.ToString());

                DirectoryEntry parent = new DirectoryEntry(metabasePath);
                String schemaClassName = parent.SchemaClassName.ToString();

                using (parent)
                if (schemaClassName.EndsWith("Server") || schemaClassName.EndsWith("VirtualDir"))
                {
                    DirectoryEntries entries = parent.Children;

                    try
                    {
                        // If the child is not found, nothing is removed. Any lookup or removal
                        // error is rethrown to the outer catch, which logs it rather than passing
                        // it on, and the found entry is disposed by the using.
                        using (DirectoryEntry newEntry = entries.Find(vDirName, schemaClassName.Replace("Service", "VirtualDir")))
                            if (newEntry != null)
                                entries.Remove(newEntry);

                    }
                    catch (Exception )
                    {
                        throw;
                    }
                    
                    
                    
                    Console.WriteLine(" Done.");
                }
                else
                {
                    Console.WriteLine(" Failed. A virtual directory can only be created in a site or virtual directory node.");
                }
            }
            catch (Exception ex)
            {

                EventLog.WriteEntry(strApplicationName, ex.ToString(), EventLogEntryType.Error);
            }
        }

       }
}
