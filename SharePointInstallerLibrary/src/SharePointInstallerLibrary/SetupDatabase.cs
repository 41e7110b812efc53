#region Directives

using System;
using System.IO;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.Win32;

using System.Diagnostics;
using System.Windows.Forms;

#endregion

namespace SharePointInstallerLibrary
{
	/// <summary>
	/// Class used for Database create or drop.
	/// </summary>
	public class SetupDatabase
	{
		#region Region - Members

        /// <summary>
        /// This is the event log source and the name in dialog titles. ServerName, DbName,
        /// BackUpFilePath, Login and Password must be set before CreateDB runs.
        /// </summary>
        private string strApplicationName;
		private string m_backUpFilePath;
		private string m_dbName;
		private string m_datFilePath;		
		private string m_sqlServerName;
		private string m_Login;
		private string m_Password;

        private string strErrorTemplate="There was error in installing {0}. But installation will continue. Please view error in Application EventViewer.";
        private string strErrorHeaderTemplate="Installation - {0}";

		#endregion

		#region Region - Properties

        public string ApplicationName
        {
            get { return strApplicationName; }
            set { strApplicationName = value; }
        }

		public string BackUpFilePath
		{
			get{ return m_backUpFilePath; }
			set{ m_backUpFilePath = value; }
		}

		public string DbName
		{
			get{ return m_dbName; }
			set{ m_dbName = value; }
		}

		public string DatFilePath
		{
			get{ return m_datFilePath; }
			set{ m_datFilePath = value; }
		}

		public string ServerName
		{
			get{ return m_sqlServerName; }
			set{ m_sqlServerName = value; }
		}

		public string Login
		{
			get{ return m_Login; }
			set{ m_Login = value; }
		}

		public string Password
		{
			get{ return m_Password; }
			set{ m_Password = value; }
		}

		#endregion

		#region Region - Public Methods
		/// <summary>
		/// Creates a database using the stored backup.
		/// </summary>
		public void CreateDB()
		{
			// Declared outside the try so the catch can disconnect a connection that opened before
			// a later step failed.
			Microsoft.SqlServer.Management.Smo.Server smosqlServer = null;
			try
			{
				// Connect to the configured instance of SQL Server. 
				smosqlServer = new Microsoft.SqlServer.Management.Smo.Server(m_sqlServerName);
				smosqlServer.ConnectionContext.Connect();

				// Create blank database
				Microsoft.SqlServer.Management.Smo.Database destinationDatabase = new Microsoft.SqlServer.Management.Smo.Database(smosqlServer, m_dbName);
				// An empty database is created first. The restore then overwrites it, which is why
				// ReplaceDatabase is set.
				destinationDatabase.Create();
			
				// Create restore object
				Microsoft.SqlServer.Management.Smo.Restore objRestore = new Microsoft.SqlServer.Management.Smo.Restore();
				objRestore.Action = RestoreActionType.Database ;
				objRestore.Database = m_dbName;
				// SQL Server reads this path itself, so it must be reachable from the server
				// machine.
				objRestore.Devices.AddDevice (m_backUpFilePath, DeviceType.File);
				objRestore.ReplaceDatabase = true;
				objRestore.SqlRestore( smosqlServer );

				// An existing login of this name is dropped and recreated, so Password always
				// takes effect.
				Microsoft.SqlServer.Management.Smo.Login objlogin = new Microsoft.SqlServer.Management.Smo.Login(smosqlServer,m_Login);
				// Drop the login if exist
				if(smosqlServer.Logins.Contains(m_Login))
				{
					objlogin.Refresh();
					objlogin.Drop();
				}

				// Refresh server before creation of new user
				smosqlServer.Refresh();

				//Create new login, specifying name, type, and password
				Microsoft.SqlServer.Management.Smo.Login newlogin = new Microsoft.SqlServer.Management.Smo.Login(smosqlServer,m_Login);
				newlogin.Refresh();
				newlogin.LoginType = LoginType.SqlLogin;
				newlogin.Create(m_Password, LoginCreateOptions.None);
				// Refreshes the login object
				newlogin.Refresh();

				// The login must already exist to become owner, so this follows Create.
				destinationDatabase.SetOwner(m_Login, true);

				// DefaultDatabase needs the restored database to exist, so this comes after the
				// restore.
				newlogin.DefaultDatabase = m_dbName;
				newlogin.Language = "us_english";
				newlogin.Alter();
				// for an added login, we can only change the DefaultDatabase and DefaultLanguage
				// other properties require that the login be dropped and re-created.
				newlogin.Enable();

				smosqlServer.Refresh();
				smosqlServer.ConnectionContext.Disconnect();
			}
			catch (System.Exception e)
			{
				// On any failure the connection is closed, the error is logged and a dialog is
				// shown. Nothing is rethrown.
				if (smosqlServer != null)
					smosqlServer.ConnectionContext.Disconnect();
				// Logging to event log here.
				System.Diagnostics.EventLog.WriteEntry(this.strApplicationName, e.ToString() ,EventLogEntryType.Error);
				MessageBox.Show(String.Format(strErrorTemplate, "Database"),String.Format(strErrorHeaderTemplate, this.strApplicationName), MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Drops the datbases based on database name.
		/// </summary>
		public void DropDB()
		{
			// If the database does not exist, this only connects and disconnects.
			Microsoft.SqlServer.Management.Smo.Server smosqlServer = null;
			try
			{
				// Connect to the configured instance of SQL Server. 
				smosqlServer = new Microsoft.SqlServer.Management.Smo.Server(m_sqlServerName);
				smosqlServer.ConnectionContext.Connect();
				//If database already exist, drop it
				if(smosqlServer.Databases.Contains(m_dbName))
				{
					Database targetdb = new Database(smosqlServer, m_dbName);
					targetdb.Refresh();
					targetdb.Drop();
				}
				
				smosqlServer.ConnectionContext.Disconnect();
			}
			catch (System.Exception e)
			{
				if (smosqlServer != null)
					smosqlServer.ConnectionContext.Disconnect();
				// Logging to event log here.
                System.Diagnostics.EventLog.WriteEntry(this.strApplicationName, e.ToString(), EventLogEntryType.Error);
                MessageBox.Show(String.Format(strErrorTemplate, "Drop Database"), String.Format(strErrorHeaderTemplate, this.strApplicationName), MessageBoxButtons.OK);
			}
		}

		#endregion
	}
}
