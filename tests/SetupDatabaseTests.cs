/*
 * These tests run SetupDatabase against a server whose name includes a fresh GUID, so each test
 * starts from its own empty state, and they check the results through SMO. CreateDB restores a
 * backup into a database and recreates the SQL login that owns it. When it fails, it reports
 * through a message box and the event log. DropDB removes the database and shows nothing when the
 * database is already gone.
 */
using System;
using System.IO;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using SharePointInstallerLibrary;
using Xunit;

namespace Backend.Tests
{
    public class SetupDatabaseTests
    {
        /// <summary>
        /// Each test calls CreateDB or DropDB on a fresh instance; DropDB callers pass null as the
        /// backup path.
        /// </summary>
        private static SetupDatabase Setup(string server, string backup)
        {
            SetupDatabase setup = new SetupDatabase();
            setup.ApplicationName = Env.ApplicationName;
            setup.ServerName = server;
            setup.DbName = "OnlineBanking";
            setup.BackUpFilePath = backup;
            setup.Login = "bankapp";
            setup.Password = "N3w-Secret";
            return setup;
        }

        [Fact]
        public void CreateDbRestoresTheBackupAndRemakesTheOwningLogin()
        {
            string server = "SQL-" + Guid.NewGuid().ToString("N");
            // A login with this name and a different password exists before CreateDB runs, so the
            // test can show that it is replaced rather than reused.
            Login old = new Login(new Server(server), "bankapp");
            old.Create("old-secret", LoginCreateOptions.None);
            string backup = Env.Write(Env.NewDir() + "OnlineBanking.bak", new string('x', 2048));

            Setup(server, backup).CreateDB();

            Database database = new Server(server).Databases["OnlineBanking"];
            // SMO reports Size in megabytes, so the 2048-byte backup gives 2048 / 1048576 =
            // 0.001953125.
            Assert.Equal(2048 / 1048576.0, database.Size);
            Assert.Equal("bankapp", database.Owner);
            Login login = new Server(server).Logins["bankapp"];
            Assert.NotSame(old, login);
            Assert.Equal(LoginType.SqlLogin, login.LoginType);
            Assert.Equal("OnlineBanking", login.DefaultDatabase);
            // The new password connects and the old one is refused, which shows the login was
            // recreated with the configured password.
            new ServerConnection(server, "bankapp", "N3w-Secret").Connect();
            Assert.ThrowsAny<Exception>(() => new ServerConnection(server, "bankapp", "old-secret").Connect());
        }

        [Fact]
        public void CreateDbWithoutTheBackupReportsTheError()
        {
            string server = "SQL-" + Guid.NewGuid().ToString("N");
            string missing = Env.NewDir() + "Missing.bak";

            // Exactly one message box appears, reading "Installation - " plus the application
            // name, and the missing path must also reach the event log.
            Assert.Equal(new[] { "Installation - " + Env.ApplicationName }, Env.MessageBoxes(() => Setup(server, missing).CreateDB()));

            Assert.Contains(missing, Env.EventLogText());
            // No login exists afterwards, so a missing backup stops CreateDB before any login is
            // made.
            Assert.Null(new Server(server).Logins["bankapp"]);
        }

        [Fact]
        public void DropDbDropsTheDatabaseWhenItIsThere()
        {
            string server = "SQL-" + Guid.NewGuid().ToString("N");
            new Database(new Server(server), "OnlineBanking").Create();

            Setup(server, null).DropDB();
            Assert.False(new Server(server).Databases.Contains("OnlineBanking"));

            // A second DropDB, after the database is already gone, must show no message box.
            Assert.Empty(Env.MessageBoxes(() => Setup(server, null).DropDB()));
        }
    }
}
