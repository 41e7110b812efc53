using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SharePointInstallerLibrary;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>Paths and the environment that the stand-ins of stubs/ read.</summary>
    public static class Env
    {
        public const string ApplicationName = "Backend Installer";
        public static readonly string Root;
        public static readonly string Work;
        public static readonly string CommandLog;
        public static readonly string EventLogDir;

        static Env()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the folder with Backend.slnx; if no folder has
            // it, GetDirectoryName gives null at the root and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "Backend.slnx")))
                dir = Path.GetDirectoryName(dir);
            Root = dir;
            // A new Guid makes a fresh folder for each test run.
            Work = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            CommandLog = Path.Combine(Work, "commands.log");
            EventLogDir = Path.Combine(Work, "eventlog");
            // Off Windows, the library's C:\Inetpub\... paths are the folder C: of the working directory.
            Environment.CurrentDirectory = Work;
            Environment.SetEnvironmentVariable("STANDIN_LOG", CommandLog);
            // Sends Mono's event log to a folder under Work, which EventLogText reads back through
            // EventLog.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + EventLogDir);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>A new folder, ending in a separator as the library's target directories do.</summary>
        public static string NewDir(params string[] subDirs)
        {
            string dir = Path.Combine(Work, Guid.NewGuid().ToString("N"));
            foreach (string sub in subDirs)
                Directory.CreateDirectory(Path.Combine(dir, sub));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        public static string Write(string path, string content)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>The lines the command stand-ins log while the action runs: name|folder|arguments.</summary>
        public static string[] Commands(Action action)
        {
            // Deleting first leaves only the action's lines; if the action ran no command, the
            // result is an empty array, and an exception from the action passes through.
            File.Delete(CommandLog);
            action();
            return File.Exists(CommandLog) ? File.ReadAllLines(CommandLog) : new string[0];
        }

        /// <summary>The captions of the message boxes the action shows, each closed as it appears.</summary>
        public static List<string> MessageBoxes(Action action)
        {
            List<string> captions = new List<string>();
            bool done = false;
            Thread closer = new Thread(delegate()
            {
                while (!done)
                {
                    // Polls every 50 ms until the action has returned.
                    Thread.Sleep(50);
                    foreach (Form form in Application.OpenForms)
                    {
                        // The lock guards captions, which is written here and read after Join.
                        lock (captions) captions.Add(form.Text);
                        // Invoke runs Close on the form's own UI thread; break stops the loop
                        // because closing the form changes OpenForms.
                        form.Invoke((MethodInvoker)form.Close);
                        break;
                    }
                }
            });
            closer.IsBackground = true;
            closer.Start();
            try { action(); }
            finally { done = true; closer.Join(); }
            return captions;
        }

        /// <summary>The messages the library wrote to the Application event log under ApplicationName.</summary>
        public static string EventLogText()
        {
            StringBuilder text = new StringBuilder();
            // Reads every entry of the Application log and keeps only those whose source is
            // ApplicationName.
            foreach (EventLogEntry entry in new EventLog("Application").Entries)
                if (entry.Source == ApplicationName)
                    text.AppendLine(entry.Message);
            return text.ToString();
        }
    }

    /// <summary>A web application made by the library's own CreateWebApp, on a port of its own.</summary>
    public class Farm
    {
        /// <summary>
        /// Shared by all Farms; Interlocked gives each instance its own port, the first one getting
        /// 41001.
        /// </summary>
        private static int nextPort = 41000;
        public readonly InstallSharePointFeature Installer = new InstallSharePointFeature();
        public readonly int Port;
        public readonly int InstanceId;
        public readonly string Url;
        public readonly string WebConfig;

        public Farm()
        {
            Port = Interlocked.Increment(ref nextPort);
            Url = "http://localhost:" + Port;
            // The path where CreateWebApp's web.config lands under Work for this port.
            WebConfig = Path.Combine(Env.Work, "C:/Inetpub/wwwroot/wss/VirtualDirectories/" + Port + "/web.config");
            Installer.ApplicationName = Env.ApplicationName;
            InstanceId = Installer.CreateWebApp("Bank " + Port, Url);
        }

        /// <summary>
        /// Opens a new SPSite on each read.
        /// </summary>
        public Microsoft.SharePoint.SPWeb Web { get { return new Microsoft.SharePoint.SPSite(Url).RootWeb; } }

        public Microsoft.SharePoint.SPFolder AddLibrary(string title)
        {
            Web.Lists.Add(title, "", Microsoft.SharePoint.SPListTemplateType.DocumentLibrary);
            return Web.Folders[title];
        }
    }
}
