using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Office.Server.ApplicationRegistry.Administration;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.Workflow;
using Microsoft.SqlServer.Management.Smo;
using SharePointInstallerLibrary;

/// <summary>
/// What an installer does with SharePointInstallerLibrary, run on the stand-ins of stubs/: after each step
/// it prints what the stand-ins now hold.
/// </summary>
class Program
{
    const string Url = "http://localhost:8081";
    const string SqlServer = "BANKSQL";
    /// <summary>
    /// Set once in Main; it is also the working directory, so paths the library writes relative to
    /// it end up here.
    /// </summary>
    static string work;

    static void Main()
    {
        // The trailing separator is needed because the code joins names straight on, as in target
        // + "OnlineBanking.bak".
        string target = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files") + Path.DirectorySeparatorChar;
        // Off Windows, the library's C:\Inetpub\... paths land in the folder C: of the working directory.
        work = Path.Combine(Path.GetTempPath(), "installer-example-" + DateTime.Now.Ticks);
        // The ticks make the folder new on each run, so files left by an earlier run can't change
        // the output.
        Directory.CreateDirectory(work);
        Environment.CurrentDirectory = work;
        // A value the caller already set is kept; Commands reads the variable back to find the
        // log.
        if (Environment.GetEnvironmentVariable("STANDIN_LOG") == null)
            Environment.SetEnvironmentVariable("STANDIN_LOG", Path.Combine(work, "commands.log"));

        // All three objects get the same ApplicationName.
        InstallSharePointFeature installer = new InstallSharePointFeature();
        installer.ApplicationName = "Online Banking";
        UnInstallSharePointFeature uninstaller = new UnInstallSharePointFeature();
        uninstaller.ApplicationName = "Online Banking";
        SetupDatabase database = new SetupDatabase();
        database.ApplicationName = "Online Banking";
        database.ServerName = SqlServer;
        database.DbName = "OnlineBanking";
        database.BackUpFilePath = target + "OnlineBanking.bak";
        database.Login = "bankapp";
        database.Password = "Example-Secret1";

        // Must come first: the Lookup on the next line would give null without it, and the
        // following line would then throw.
        int instanceId = installer.CreateWebApp("Online Banking", Url);
        SPWebApplication app = SPWebApplication.Lookup(new Uri(Url));
        // ContentDatabases[0] assumes CreateWebApp attached at least one content database.
        Step("CreateWebApp", "IIS instance " + instanceId + ", web application '" + app.Name + "', content database " + app.ContentDatabases[0].Name);

        database.CreateDB();
        Database db = new Server(SqlServer).Databases["OnlineBanking"];
        Login login = new Server(SqlServer).Logins["bankapp"];
        // Size is in megabytes, so multiplying by 1048576 gives bytes again; a 2 MB backup prints
        // 2097152.
        Step("SetupDatabase.CreateDB", "database " + db.Name + " (" + db.Size * 1048576 + " bytes restored), owner " + db.Owner + ", login default database " + login.DefaultDatabase + ", enabled " + !login.IsDisabled);

        installer.InstallFeature(target, "Banking");
        installer.ActivateFeature(Url, "Banking");
        Step("InstallFeature, ActivateFeature", Commands());

        // These two entries carry the SQL server and database names into the BDC model at import.
        List<BDCValues> bdcValues = new List<BDCValues>();
        bdcValues.Add(new BDCValues("/LobSystem/LobSystemInstances/LobSystemInstance/Properties", "Property", "RdbConnection Data Source", SqlServer));
        bdcValues.Add(new BDCValues("/LobSystem/LobSystemInstances/LobSystemInstance/Properties", "Property", "RdbConnection Initial Catalog", "OnlineBanking"));
        string lobSystem = installer.InstallBDC(Url, target + "BankBdc.xml", bdcValues);
        XmlDocument imported = new XmlDocument();
        // The second and third Property elements of the imported package are printed; which
        // properties those are depends on BankBdc.xml.
        imported.LoadXml(ApplicationRegistry.Instance.GetLobSystemsLikeName(lobSystem)[0].PackageXml);
        Step("InstallBDC", "LobSystem " + lobSystem + " imported, connecting to " + imported.GetElementsByTagName("Property")[1].InnerText + "/" + imported.GetElementsByTagName("Property")[2].InnerText);

        installer.UpdateAppSettings(Url, "OnlineBanking", target);
        // Port 8081 in this path comes from Url; the file sits under work because work is the
        // working directory.
        Step("UpdateAppSettings", File.ReadAllText(Path.Combine(work, "C:/Inetpub/wwwroot/wss/VirtualDirectories/8081/web.config")));

        // The farm as it stands before the next steps: a document library, a task list and a workflow template.
        SPWeb web = new SPSite(Url).RootWeb;
        // The document library and the task list are made here because AttachWorkFlow below looks
        // them up by title.
        web.Lists.Add("Shared Documents", "", SPListTemplateType.DocumentLibrary);
        web.Lists.Add("Tasks", "", SPListTemplateType.Tasks);
        Guid approval = new Guid("c6964bff-bf8d-41ac-ad5e-b61ec111731c");
        // AttachWorkFlow gets this template's id as a string and finds it among the web's workflow
        // templates.
        web.WorkflowTemplates.Add(approval, new SPWorkflowTemplate(approval, "Approval"));

        installer.UpdateDocumentLibrary(target, Url, "Statements", "Files", "Shared Documents", "Welcome.txt", "Category", "Welcome");
        SPFile document = web.Folders["Shared Documents"].Files["Welcome.txt"];
        Step("UpdateDocumentLibrary", document.Url + " (" + document.OpenBinary().Length + " bytes), Category = " + document.Item["Category"]);

        installer.AttachWorkFlow(Url, "Shared Documents", "Tasks", "Workflow History", "Approval history", approval.ToString(), "Document Approval", true);
        // Index 0 is read because the list held no association before AttachWorkFlow.
        SPWorkflowAssociation association = web.Lists["Shared Documents"].WorkflowAssociations[0];
        Step("AttachWorkFlow", "'" + association.Name + "' (" + association.BaseTemplate.Name + ") on Shared Documents, history in " + association.HistoryList.Title + ", manual start " + association.AllowManual);

        uninstaller.UnInstallBDC(Url, lobSystem);
        // A count of 0 means the LobSystem is gone.
        Step("UnInstallBDC", "LobSystems named like " + lobSystem + ": " + ApplicationRegistry.Instance.GetLobSystemsLikeName(lobSystem).Count);

        uninstaller.UnInstallFeature(target, Url, "Banking");
        Step("UnInstallFeature", Commands());

        uninstaller.DeleteWebApp(Url);
        // app is still the object from before deletion, so its content database status shows what
        // DeleteWebApp did to it.
        Step("DeleteWebApp", "web application at " + Url + ": " + (SPWebApplication.Lookup(new Uri(Url)) == null ? "none" : "still there") + ", content database " + app.ContentDatabases[0].Status);

        database.DropDB();
        // Contains is used because the indexer gives null for a missing database.
        Step("SetupDatabase.DropDB", "database OnlineBanking on " + SqlServer + ": " + (new Server(SqlServer).Databases.Contains("OnlineBanking") ? "still there" : "none"));
    }

    static void Step(string name, string result)
    {
        Console.WriteLine("== " + name);
        // TrimEnd drops trailing newlines from logs and files, so the blank line below is the only
        // gap between steps.
        Console.WriteLine(result.TrimEnd());
        Console.WriteLine();
    }

    /// <summary>The commands the stand-ins logged since the last call.</summary>
    static string Commands()
    {
        string log = Environment.GetEnvironmentVariable("STANDIN_LOG");
        if (!File.Exists(log))
            return "(no command ran: are the stand-ins of stubs/ installed and stubs/bin on PATH?)";
        string text = File.ReadAllText(log);
        // Deleting the log restarts it, so the next call shows only later commands.
        File.Delete(log);
        return text;
    }
}
