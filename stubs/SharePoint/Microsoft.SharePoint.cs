// Stand-in for SharePoint's object model (Microsoft.SharePoint): an in-memory farm of this process,
// with only the members that SharePointInstallerLibrary calls and those its tests read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.WebPartPages;
using Microsoft.SharePoint.Workflow;

namespace Microsoft.SharePoint
{
    /// <summary>
    /// Keeps one in-memory site collection per web application: opening an SPSite by URL creates
    /// its root SPWeb, whose lists, folders and files are dictionaries keyed without regard to
    /// case, and none of the Update, Close or Dispose calls persists or frees anything, unlike
    /// SharePoint.
    /// </summary>
    public enum SPListTemplateType { GenericList = 100, DocumentLibrary = 101, Tasks = 107, WorkflowHistory = 140 }

    public enum SPCheckinType { MinorCheckIn, MajorCheckIn, OverwriteCheckIn }

    public class SPUserToken
    {
    }

    public class SPUser
    {
        private SPUserToken userToken = new SPUserToken();
        public SPUserToken UserToken { get { return userToken; } }
    }

    public static class SPSecurity
    {
        public delegate void CodeToRunElevated();

        public static void RunWithElevatedPrivileges(CodeToRunElevated secureCode)
        {
            // Runs the delegate under the current identity, unlike SharePoint, which runs it as
            // the application pool account.
            secureCode();
        }
    }

    /// <summary>A handle on the one site collection at the root of a web application.</summary>
    public class SPSite : IDisposable
    {
        private SPWebApplication webApplication;

        public SPSite(string requestUrl)
        {
            Uri uri = new Uri(requestUrl);
            webApplication = SPWebApplication.Lookup(uri);
            if (webApplication == null)
                throw new FileNotFoundException("The Web application at " + requestUrl + " could not be found.");
            // Creates the root web on first open, so SPSite(Guid) finds only applications that
            // were opened by URL before; in SharePoint the site collection must already exist.
            webApplication.OpenRootSite(uri.GetLeftPart(UriPartial.Authority));
        }

        public SPSite(Guid id, SPUserToken userToken)
        {
            foreach (SPWebApplication app in SPWebService.AdministrationService.WebApplications)
                if (app.RootWeb != null && app.SiteId == id)
                    webApplication = app;
            if (webApplication == null)
                throw new FileNotFoundException("No site collection with the id " + id);
        }

        public Guid ID { get { return webApplication.SiteId; } }
        public SPUser Owner { get { return webApplication.SiteOwner; } }
        public SPWeb RootWeb { get { return webApplication.RootWeb; } }
        public SPWebApplication WebApplication { get { return webApplication; } }

        public SPWeb OpenWeb()
        {
            // Returns the same SPWeb on every call, unlike SharePoint, which opens a new one that
            // the caller must dispose.
            return RootWeb;
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public class SPWeb
    {
        private string url;
        private SPFolder rootFolder;
        private Dictionary<string, SPFolder> folders = new Dictionary<string, SPFolder>(StringComparer.OrdinalIgnoreCase);
        private SPListCollection lists;
        private Dictionary<Guid, SPWorkflowTemplate> workflowTemplates = new Dictionary<Guid, SPWorkflowTemplate>();

        internal SPWeb(string url)
        {
            this.url = url;
            rootFolder = new SPFolder(this, "");
            lists = new SPListCollection(this);
        }

        public string Url { get { return url; } }
        public SPFileCollection Files { get { return rootFolder.Files; } }
        public Dictionary<string, SPFolder> Folders { get { return folders; } }
        public SPListCollection Lists { get { return lists; } }
        public Dictionary<Guid, SPWorkflowTemplate> WorkflowTemplates { get { return workflowTemplates; } }
        public bool AllowUnsafeUpdates { get; set; }

        /// <summary>A file by its URL, absolute or relative to this web: FILE or FOLDER/FILE.</summary>
        public SPFile GetFile(string strUrl)
        {
            if (strUrl.StartsWith(url, StringComparison.OrdinalIgnoreCase))
                strUrl = strUrl.Substring(url.Length);
            strUrl = strUrl.Trim('/');
            int slash = strUrl.LastIndexOf('/');
            // A missing folder or file throws KeyNotFoundException, unlike SharePoint, where
            // GetFile returns an SPFile whose Exists is false; only one folder level is looked up.
            SPFolder folder = slash < 0 ? rootFolder : folders[strUrl.Substring(0, slash)];
            return folder.Files[strUrl.Substring(slash + 1)];
        }

        public void Update()
        {
        }

        public void Close()
        {
        }
    }

    public class SPListCollection : Dictionary<string, SPList>
    {
        private SPWeb web;

        internal SPListCollection(SPWeb web) : base(StringComparer.OrdinalIgnoreCase)
        {
            this.web = web;
        }

        public Guid Add(string title, string description, SPListTemplateType templateType)
        {
            SPList list = new SPList(title, templateType);
            Add(title, list);
            web.Folders.Add(title, new SPFolder(web, title));
            return list.ID;
        }
    }

    public class SPList
    {
        private Guid id = Guid.NewGuid();
        private string title;
        private SPListTemplateType baseTemplate;
        private List<SPWorkflowAssociation> workflowAssociations = new List<SPWorkflowAssociation>();

        internal SPList(string title, SPListTemplateType baseTemplate)
        {
            this.title = title;
            this.baseTemplate = baseTemplate;
        }

        public Guid ID { get { return id; } }
        public string Title { get { return title; } }
        public SPListTemplateType BaseTemplate { get { return baseTemplate; } }
        public List<SPWorkflowAssociation> WorkflowAssociations { get { return workflowAssociations; } }

        public SPWorkflowAssociation AddWorkflowAssociation(SPWorkflowAssociation workflowAssociation)
        {
            workflowAssociations.Add(workflowAssociation);
            return workflowAssociation;
        }

        public void Update()
        {
        }
    }

    public class SPFolder
    {
        private SPWeb parentWeb;
        private string url;
        private SPFileCollection files;

        internal SPFolder(SPWeb parentWeb, string url)
        {
            this.parentWeb = parentWeb;
            this.url = url;
            files = new SPFileCollection(this);
        }

        public SPWeb ParentWeb { get { return parentWeb; } }
        public string Url { get { return url; } }
        public SPFileCollection Files { get { return files; } }

        public void Update()
        {
        }
    }

    public class SPFileCollection : Dictionary<string, SPFile>
    {
        private SPFolder folder;

        internal SPFileCollection(SPFolder folder) : base(StringComparer.OrdinalIgnoreCase)
        {
            this.folder = folder;
        }

        /// <summary>Reads the stream from where it stands to its end.</summary>
        public SPFile Add(string urlOfFile, Stream file)
        {
            MemoryStream content = new MemoryStream();
            file.CopyTo(content);
            return Add(urlOfFile, content.ToArray(), false);
        }

        public SPFile Add(string urlOfFile, byte[] file, bool overwrite)
        {
            if (!overwrite && ContainsKey(urlOfFile))
                throw new InvalidOperationException("A file with the name " + urlOfFile + " already exists.");
            SPFile added = new SPFile(folder, urlOfFile, file);
            this[urlOfFile] = added;
            return added;
        }
    }

    public class SPFile
    {
        private SPFolder parentFolder;
        private string name;
        private byte[] content;
        private Dictionary<string, object> item = new Dictionary<string, object>();
        private List<WebPart> webParts = new List<WebPart>();
        private bool checkedOut;

        internal SPFile(SPFolder parentFolder, string name, byte[] content)
        {
            this.parentFolder = parentFolder;
            this.name = name;
            this.content = content;
        }

        public string Url { get { return parentFolder.Url.Length == 0 ? name : parentFolder.Url + "/" + name; } }
        public Dictionary<string, object> Item { get { return item; } }
        public bool Approved { get; private set; }
        internal List<WebPart> WebParts { get { return webParts; } }

        public byte[] OpenBinary()
        {
            return content;
        }

        public void CheckOut()
        {
            if (checkedOut)
                throw new InvalidOperationException("The file " + Url + " is checked out already.");
            checkedOut = true;
        }

        public void CheckIn(string comment, SPCheckinType checkinType)
        {
            if (!checkedOut)
                throw new InvalidOperationException("The file " + Url + " is not checked out.");
            checkedOut = false;
        }

        public void Approve(string comment)
        {
            Approved = true;
        }

        public void Update()
        {
        }

        public void CopyTo(string strNewUrl, bool bOverWrite)
        {
            // The new URL is taken as a name in this file's folder, unlike SharePoint, which
            // resolves it against the site.
            parentFolder.Files.Add(strNewUrl, content, bOverWrite);
        }

        public SPLimitedWebPartManager GetLimitedWebPartManager(PersonalizationScope scope)
        {
            return new SPLimitedWebPartManager(this);
        }
    }
}

namespace Microsoft.SharePoint.WebPartPages
{
    public class SPLimitedWebPartManager
    {
        private SPFile page;

        internal SPLimitedWebPartManager(SPFile page)
        {
            this.page = page;
        }

        public List<WebPart> WebParts { get { return page.WebParts; } }

        public void AddWebPart(WebPart webPart, string zoneId, int zoneIndex)
        {
            // The zone ID is ignored and the index is clamped to the list's end; every manager of
            // a page shares that page's one list.
            page.WebParts.Insert(Math.Min(zoneIndex, page.WebParts.Count), webPart);
        }

        public void SaveChanges(WebPart webPart)
        {
            if (!page.WebParts.Contains(webPart))
                throw new ArgumentException("The web part is not on the page " + page.Url + ".");
        }
    }
}

namespace Microsoft.SharePoint.Workflow
{
    public class SPWorkflowTemplate
    {
        private Guid id;
        private string name;

        public SPWorkflowTemplate(Guid id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public Guid Id { get { return id; } }
        public string Name { get { return name; } }
    }

    public class SPWorkflowAssociation
    {
        private SPWorkflowTemplate baseTemplate;
        private string name;
        private SPList taskList;
        private SPList historyList;

        private SPWorkflowAssociation(SPWorkflowTemplate baseTemplate, string name, SPList taskList, SPList historyList)
        {
            this.baseTemplate = baseTemplate;
            this.name = name;
            this.taskList = taskList;
            this.historyList = historyList;
        }

        public SPWorkflowTemplate BaseTemplate { get { return baseTemplate; } }
        public string Name { get { return name; } }
        public SPList TaskList { get { return taskList; } }
        public SPList HistoryList { get { return historyList; } }
        public bool AllowManual { get; set; }
        public bool AutoStartCreate { get; set; }

        public static SPWorkflowAssociation CreateListAssociation(SPWorkflowTemplate baseTemplate, string name, SPList taskList, SPList historyList)
        {
            if (baseTemplate == null)
                throw new ArgumentNullException("baseTemplate");
            return new SPWorkflowAssociation(baseTemplate, name, taskList, historyList);
        }
    }
}
