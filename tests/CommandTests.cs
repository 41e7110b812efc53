/*
 * Each test runs library calls inside Env.Commands and compares the logged lines,
 * command|folder|arguments, with the expected ones, so the exact argument text, the folder a
 * command ran in and the order of the calls are all checked. The Install.bat and UnInstall.bat
 * tests first create the component folders under a new target folder, while STSADM, iisreset and
 * cacls calls are checked against Env.Work or the folder given to the library. Only AddPages uses
 * a Farm, and it also checks the page it copied.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.SharePoint;
using SharePointInstallerLibrary;
using Xunit;

namespace Backend.Tests
{
    /// <summary>The library's calls of STSADM.exe and the Windows commands, read from the stand-ins' log.</summary>
    public class CommandTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so these objects are not shared
        /// between tests.
        /// </summary>
        private readonly InstallSharePointFeature installer = new InstallSharePointFeature { ApplicationName = Env.ApplicationName };
        private readonly UnInstallSharePointFeature uninstaller = new UnInstallSharePointFeature { ApplicationName = Env.ApplicationName };
        /// <summary>
        /// Only passed on as text: apart from the AddPages test, no web application exists at this
        /// address.
        /// </summary>
        private const string Url = "http://localhost:8080";

        /// <summary>
        /// Both batch tests map these in this order to the expected lines, so the order must match
        /// the order of the calls.
        /// </summary>
        private static readonly string[] Components = { "Document Libraries/Statements", "SharepPoint Lists/Payees", "Site Pages", "Web Parts/Balance", "Workflow/Approval", "Site Definition", "Feature/Banking" };

        [Fact]
        public void InstallCallsRunInstallBatInTheComponentsFolder()
        {
            // NewDir ends target in a separator, so target + c below is the full component folder.
            string target = Env.NewDir(Components);
            string[] lines = Env.Commands(delegate
            {
                installer.InstallDocumentLibrary(target, "Statements");
                installer.InstallSharepointList(target, "Payees");
                installer.InstallSitePages(target);
                installer.InstallWebParts(target, "Balance");
                installer.InstallWorkFlow(target, "Approval");
                installer.InstallSiteDefinition(target);
                installer.InstallFeature(target, "Banking");
            });
            // Install.bat gets no arguments, so each expected line ends in "|"; for the first
            // component: Install.bat|<target>Document Libraries/Statements|.
            Assert.Equal(Components.Select(c => "Install.bat|" + target + c + "|"), lines);
        }

        [Fact]
        public void UnInstallCallsRunUnInstallBatWithTheSiteUrl()
        {
            string target = Env.NewDir(Components);
            string[] lines = Env.Commands(delegate
            {
                uninstaller.UnInstallDocumentLibrary(target, Url, "Statements");
                uninstaller.UnInstallSharepointList(target, Url, "Payees");
                uninstaller.UnInstallSitePages(target, Url);
                uninstaller.UnInstallWebParts(target, Url, "Balance");
                uninstaller.UnInstallWorkFlow(target, Url, "Approval");
                uninstaller.UnInstallSiteDefinition(target);
                uninstaller.UnInstallFeature(target, Url, "Banking");
            });
            // UnInstallSiteDefinition takes no URL, so only its line has an empty argument field;
            // every other line ends in Url.
            Assert.Equal(Components.Select(c => "UnInstall.bat|" + target + c + "|" + (c == "Site Definition" ? "" : Url)), lines);
        }

        [Fact]
        public void StsadmCallsPassTheirOperationAndSettings()
        {
            // No folders are made: these STSADM calls run in the working directory, which is
            // Env.Work.
            string[] lines = Env.Commands(delegate
            {
                installer.ActivateFeature(Url, "BankWorkflow");
                installer.CreateSPSite(Url, "STS#0", "admin@bank.test", "BANK\\admin", "Admin", "Bank", "Online banking");
                installer.AddToTrustedLocation("SharedServices1", Url + "/Reports", "true", "SharePoint", "dcl", "false", "false", "true");
                installer.AddToUNCLocation("SharedServices1", "//files/reports", "true", "unc", "dcl", "false", "false", "true");
                installer.AddToUDF("SharedServices1", "Bank.Udf", "C:\\Udf\\Bank.Udf.dll", "true", "Bank functions");
                uninstaller.RemoveFromTrustedLocation("SharedServices1", Url + "/Reports", "SharePoint");
                uninstaller.RemoveTrustedDataConnectionLibrary("SharedServices1", Url + "/Connections");
                uninstaller.RemoveFromUNCLocation("SharedServices1", "//files/reports", "unc");
                uninstaller.RemoveFromUDF("SharedServices1", "Bank.Udf", "C:\\Udf\\Bank.Udf.dll");
            });
            string[] expected = {
                "-o activatefeature -name BankWorkflow -url " + Url,
                "-o createsite -url " + Url + " -sitetemplate STS#0 -owneremail admin@bank.test -ownerlogin BANK\\admin -ownername Admin -title Bank -description Online banking",
                "-o add-ecsfiletrustedlocation -ssp SharedServices1 -location " + Url + "/Reports -includechildren true -locationtype SharePoint -allowexternaldata dcl -warnondatarefresh false -StopOpenOnRefreshFailure false -AllowUdfs true",
                "-o add-ecsfiletrustedlocation -ssp SharedServices1 -location //files/reports -includechildren true -locationtype unc -allowexternaldata dcl -warnondatarefresh false -StopOpenOnRefreshFailure false -AllowUdfs true",
                "-o add-ecsuserdefinedfunction -ssp SharedServices1 -Assembly Bank.Udf -AssemblyLocation C:\\Udf\\Bank.Udf.dll -Enable true -Description Bank functions",
                "-o remove-ecsfiletrustedlocation -ssp SharedServices1 -location " + Url + "/Reports -locationtype SharePoint",
                "-o remove-ecstrusteddataconnectionlibrary -ssp SharedServices1 -location " + Url + "/Connections",
                "-o remove-ecsfiletrustedlocation -ssp SharedServices1 -location //files/reports -locationtype unc",
                "-o remove-ecsuserdefinedfunction -ssp SharedServices1 -Assembly Bank.Udf -AssemblyLocation C:\\Udf\\Bank.Udf.dll",
            };
            // Each expected argument string is prefixed with STSADM.exe and Env.Work to match the
            // logged form.
            Assert.Equal(expected.Select(args => "STSADM.exe|" + Env.Work + "|" + args), lines);
        }

        [Fact]
        public void InfoPathFormsAreUploadedAndRemovedOneByOne()
        {
            string target = Env.NewDir("InfoPath");
            string form = Env.Write(target + "InfoPath/LoanRequest.xsn", "form");
            // TrimEnd removes the separator NewDir adds, because the folder is logged without it.
            string prefix = "STSADM.exe|" + target.TrimEnd('/') + "|-o ";

            // Upload runs execadmsvcjobs, verifies the form, uploads it, then runs execadmsvcjobs
            // again, one STSADM call per step.
            Assert.Equal(new[] { prefix + "execadmsvcjobs", prefix + "verifyformtemplate -filename " + form, prefix + "uploadformtemplate -filename " + form, prefix + "execadmsvcjobs" },
                Env.Commands(() => installer.UploadInfopathForm(target)));
            // Removal runs execadmsvcjobs once, before removeformtemplate.
            Assert.Equal(new[] { prefix + "execadmsvcjobs", prefix + "removeformtemplate -filename " + form },
                Env.Commands(() => uninstaller.RemoveInfoPathForm(target)));
        }

        [Fact]
        public void AddPagesActivatesTheFeatureAndMakesHomeTheDefaultPage()
        {
            Farm farm = new Farm();
            // Home.aspx with known bytes lets the test check that default.aspx gets the same
            // content.
            farm.Web.Files.Add("Home.aspx", new byte[] { 1, 2 }, true);
            string target = Env.NewDir();

            string[] lines = Env.Commands(() => farm.Installer.AddPages(target, "BankPages", farm.Url));

            // Single fails if AddPages runs any command beyond the one activatefeature.
            Assert.Equal("STSADM.exe|" + target.TrimEnd('/') + "|-o activatefeature -name BankPages -url " + farm.Url, lines.Single());
            // Equal bytes show that AddPages took default.aspx from the Home.aspx added above.
            Assert.Equal(new byte[] { 1, 2 }, farm.Web.Files["default.aspx"].OpenBinary());
        }

        [Fact]
        public void UpdateUserRightsGrantsEachRightWithCacls()
        {
            string dir = Env.NewDir();
            // Two rights give two cacls calls, each editing (/E) the given folder and granting
            // (/G) user:right.
            string[] lines = Env.Commands(() => installer.UpdateUserRights(dir, "xmlfiles", "NETWORK SERVICE", new[] { "R", "W" }));
            Assert.Equal(new[] { "cacls.exe|" + dir.TrimEnd('/') + "|xmlfiles /E /G NETWORK SERVICE:R", "cacls.exe|" + dir.TrimEnd('/') + "|xmlfiles /E /G NETWORK SERVICE:W" }, lines);
        }

        [Fact]
        public void ResetIisRestartsIis()
        {
            // Both the installer and the uninstaller log the same iisreset line, with no
            // arguments, in Env.Work.
            Assert.Equal(new[] { "iisreset|" + Env.Work + "|", "iisreset|" + Env.Work + "|" }, Env.Commands(delegate { installer.ResetIIS(); uninstaller.ResetIIS(); }));
        }
    }
}
