// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo and .Common) and for the
// SQL Server they manage: each server's databases and logins are kept in memory under the server's name.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private string serverInstance;
        private string login;
        private string password;

        public ServerConnection(string serverInstance)
        {
            this.serverInstance = serverInstance;
        }

        public ServerConnection(string serverInstance, string userName, string password)
        {
            this.serverInstance = serverInstance;
            this.login = userName;
            this.password = password;
        }

        public string ServerInstance { get { return serverInstance; } }

        /// <summary>With a SQL login, fails unless the login exists, is enabled and has this password.</summary>
        public void Connect()
        {
            // Without a SQL login this stub connects to any server name with no check at all.
            if (login == null)
                return;
            Smo.Login account = new Smo.Server(this).Logins[login];
            if (account == null || account.IsDisabled || account.Password != password)
                throw new InvalidOperationException("Login failed for user '" + login + "'.");
        }

        public void Disconnect()
        {
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public enum RestoreActionType { Database, Files, Log }

    public enum DeviceType { LogicalDevice, Tape, File, Pipe, VirtualDevice }

    public enum LoginType { WindowsUser, WindowsGroup, SqlLogin }

    public enum LoginCreateOptions { None, IsHashed, MustChange }

    public class DatabaseCollection : Dictionary<string, Database>
    {
        public DatabaseCollection() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public new Database this[string name] { get { Database database; TryGetValue(name, out database); return database; } }

        public bool Contains(string name)
        {
            return ContainsKey(name);
        }
    }

    public class LoginCollection : Dictionary<string, Login>
    {
        public LoginCollection() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public new Login this[string name] { get { Login login; TryGetValue(name, out login); return login; } }

        public bool Contains(string name)
        {
            return ContainsKey(name);
        }
    }

    public class Server
    {
        private static Dictionary<string, Server> servers = new Dictionary<string, Server>(StringComparer.OrdinalIgnoreCase);
        private ServerConnection connectionContext;
        private DatabaseCollection databases;
        private LoginCollection logins;

        public Server(string name) : this(new ServerConnection(name))
        {
        }

        public Server(ServerConnection serverConnection)
        {
            connectionContext = serverConnection;
            lock (servers)
            {
                Server known;
                if (servers.TryGetValue(serverConnection.ServerInstance, out known))
                {
                    databases = known.databases;
                    logins = known.logins;
                }
                else
                {
                    databases = new DatabaseCollection();
                    logins = new LoginCollection();
                    servers.Add(serverConnection.ServerInstance, this);
                }
            }
        }

        public ServerConnection ConnectionContext { get { return connectionContext; } }
        public DatabaseCollection Databases { get { return databases; } }
        public LoginCollection Logins { get { return logins; } }

        /// <summary>
        /// Does nothing, unlike SMO, which re-reads properties from the server; here every Server
        /// with the same name already shares the same collections.
        /// </summary>
        public void Refresh()
        {
        }
    }

    public class Database
    {
        private Server parent;
        private string name;
        private byte[] data = new byte[0];

        public Database(Server server, string name)
        {
            parent = server;
            this.name = name;
        }

        public string Name { get { return name; } }
        public string Owner { get; private set; }
        /// <summary>Size of the data in megabytes.</summary>
        public double Size { get { return data.Length / 1048576.0; } }

        public void Create()
        {
            if (parent.Databases.Contains(name))
                throw new InvalidOperationException("Database '" + name + "' already exists.");
            parent.Databases.Add(name, this);
        }

        public void Refresh()
        {
        }

        public void Drop()
        {
            if (!parent.Databases.Remove(name))
                throw new InvalidOperationException("Database '" + name + "' does not exist.");
        }

        /// <summary>
        /// overrideIfAlreadyUser is ignored here; in SMO it controls whether an existing database
        /// user mapped to the login is dropped.
        /// </summary>
        public void SetOwner(string loginName, bool overrideIfAlreadyUser)
        {
            if (!parent.Logins.Contains(loginName))
                throw new InvalidOperationException("The login '" + loginName + "' does not exist.");
            parent.Databases[name].Owner = loginName;
        }

        internal void Fill(byte[] backup)
        {
            data = backup;
        }
    }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType)
        {
            Name = name;
            DeviceType = deviceType;
        }

        public string Name { get; private set; }
        public DeviceType DeviceType { get; private set; }
    }

    public class BackupDeviceList : List<BackupDeviceItem>
    {
        public void AddDevice(string name, DeviceType deviceType)
        {
            Add(new BackupDeviceItem(name, deviceType));
        }
    }

    public class Restore
    {
        private BackupDeviceList devices = new BackupDeviceList();

        public RestoreActionType Action { get; set; }
        public string Database { get; set; }
        public BackupDeviceList Devices { get { return devices; } }
        public bool ReplaceDatabase { get; set; }

        /// <summary>Fills the database from the backup files, making it where it is not there.</summary>
        public void SqlRestore(Server srv)
        {
            // Ignores Action and device types and stores the raw bytes of all device files,
            // joined, as the database content; SMO reads the backup format.
            Database target = srv.Databases[Database];
            if (target != null && !ReplaceDatabase)
                throw new InvalidOperationException("Database '" + Database + "' exists and ReplaceDatabase is false.");
            MemoryStream backup = new MemoryStream();
            foreach (BackupDeviceItem device in devices)
            {
                byte[] content = File.ReadAllBytes(device.Name);
                backup.Write(content, 0, content.Length);
            }
            if (target == null)
            {
                target = new Database(srv, Database);
                target.Create();
            }
            target.Fill(backup.ToArray());
        }
    }

    public class Login
    {
        private Server parent;
        private string name;

        public Login(Server server, string name)
        {
            parent = server;
            this.name = name;
            // New logins start disabled here, so Connect fails until Enable; SQL Server enables a
            // login when it is created.
            IsDisabled = true;
        }

        public string Name { get { return name; } }
        public LoginType LoginType { get; set; }
        public string DefaultDatabase { get; set; }
        public string Language { get; set; }
        public bool IsDisabled { get; private set; }
        internal string Password { get; private set; }

        public void Refresh()
        {
        }

        /// <summary>The server keeps its own copy: later changes reach it only through Alter.</summary>
        public void Create(string password, LoginCreateOptions options)
        {
            if (parent.Logins.Contains(name))
                throw new InvalidOperationException("The login '" + name + "' already exists.");
            parent.Logins.Add(name, new Login(parent, name) { LoginType = LoginType, DefaultDatabase = DefaultDatabase, Language = Language, Password = password });
        }

        /// <summary>Writes the default database and language to the server's login.</summary>
        public void Alter()
        {
            Login stored = parent.Logins[name];
            if (stored == null)
                throw new InvalidOperationException("The login '" + name + "' does not exist.");
            stored.DefaultDatabase = DefaultDatabase;
            stored.Language = Language;
        }

        public void Drop()
        {
            if (!parent.Logins.Remove(name))
                throw new InvalidOperationException("The login '" + name + "' does not exist.");
        }

        public void Enable()
        {
            IsDisabled = false;
            parent.Logins[name].IsDisabled = false;
        }
    }
}
