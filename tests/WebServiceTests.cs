/*
 * These tests start the banking web service as a separate process on loopback ports and call its
 * SOAP methods over HTTP. WebHost is a class fixture: one instance, and one server process, is
 * shared by every test in WebServiceTests and disposed after them. Its constructor blocks until
 * the WSDL downloads, Call wraps one request and response, and Dispose stops the process. The
 * tests check which account each method answers for, and how unknown accounts come back, either as
 * an empty result element or as no result at all.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Backend.Tests
{
    /// <summary>The site served by AppCode/serve.sh on loopback, as the README starts it.</summary>
    public class WebHost : IDisposable
    {
        /// <summary>
        /// The serve.sh process. Dispose signals it by id.
        /// </summary>
        private readonly Process server;
        public readonly string Url;

        public WebHost()
        {
            // Two ports are picked, one for HTTP and one for FastCGI, and passed to serve.sh
            // through PORT and FASTCGI_PORT. SKIP_BUILD=1 is also set for the script.
            int port = FreePort();
            Url = "http://127.0.0.1:" + port + "/Service.asmx";
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Env.Root, "AppCode", "serve.sh") + "\"");
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["PORT"] = port.ToString();
            psi.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            psi.EnvironmentVariables["SKIP_BUILD"] = "1";
            server = Process.Start(psi);
            // The WSDL is polled up to 120 times with 500 ms sleeps between attempts, about a
            // minute in all. The first download that succeeds both fills Wsdl and ends the wait.
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    Wsdl = new WebClient().DownloadString(Url + "?wsdl");
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(500);
                }
            }
            // Reached only when every attempt failed with a WebException; other exceptions end the
            // loop at once.
            throw new TimeoutException("The web service did not start at " + Url);
        }

        /// <summary>
        /// Set once by the constructor, so every test sees the same WSDL text.
        /// </summary>
        public string Wsdl { get; private set; }

        /// <summary>
        /// Binds a listener to port 0 so that the operating system picks a free port, reads that
        /// port number and releases it for serve.sh.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Calls a web method with SOAP 1.1 and returns its ...Result element, null where it answers null.</summary>
        public XElement Call(string method, string parameter, string value)
        {
            // The request is a SOAP 1.1 envelope whose body holds one element named after the
            // method, containing a single parameter, all in the tempuri.org namespace.
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace tempuri = "http://tempuri.org/";
            XDocument request = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(tempuri + method, new XElement(tempuri + parameter, value)))));
            WebClient client = new WebClient();
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            // SOAPAction is the namespace plus the method name, sent with its surrounding quotes.
            client.Headers["SOAPAction"] = "\"http://tempuri.org/" + method + "\"";
            byte[] response = client.UploadData(Url, Encoding.UTF8.GetBytes(request.ToString()));
            // SingleOrDefault returns null when the response has no Result element, which is how a
            // method answering null shows up; more than one such element would throw.
            return XDocument.Parse(Encoding.UTF8.GetString(response)).Descendants(tempuri + method + "Result").SingleOrDefault();
        }

        public void Dispose()
        {
            // kill -TERM lets serve.sh shut down. The second wait bounds the time spent waiting
            // for it to 10 seconds.
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit(10000);
        }
    }

    public class WebServiceTests : IClassFixture<WebHost>
    {
        private readonly WebHost host;
        private static readonly XNamespace tempuri = "http://tempuri.org/";

        public WebServiceTests(WebHost host)
        {
            this.host = host;
        }

        [Fact]
        public void WsdlListsTheFiveWebMethods()
        {
            foreach (string method in new[] { "GetAccountSummaryFromBalInqRs", "GetTransactionDetailsFromIFXSchema", "GetTransactionsDetailsFromOFXSchema", "SetOFXCustomXmlFromOriginalOfxXML", "GetBillDetails" })
                Assert.Contains("operation name=\"" + method + "\"", host.Wsdl);
        }

        [Fact]
        public void AccountSummaryMatchesTheLoginIdIgnoringCase()
        {
            XElement result = host.Call("GetAccountSummaryFromBalInqRs", "strUserId", "JSmith");
            // The result holds a string element whose text is itself an XML document, so it is
            // parsed a second time.
            XDocument summary = XDocument.Parse(result.Elements(tempuri + "string").Single().Value);
            // The login id comes back in lower case although the request used "JSmith", so the
            // lookup ignores case.
            Assert.Equal("jsmith", summary.Root.Element("CustId").Element("CustLoginId").Value);
            Assert.Equal("100200300", summary.Root.Element("DepAcctId").Element("AcctId").Value);

            // For an unknown user, the Result element is present but has no children.
            Assert.Empty(host.Call("GetAccountSummaryFromBalInqRs", "strUserId", "nobody").Elements());
        }

        [Fact]
        public void IfxStatementIsTheOneOfTheAccount()
        {
            XDocument statement = XDocument.Parse(host.Call("GetTransactionDetailsFromIFXSchema", "strAccountId", "100200400").Value);
            Assert.Equal("100200400", statement.Descendants("AcctId").Single().Value);
            Assert.Equal("12000.00", statement.Descendants("Amt").Single().Value);

            // For an unknown account, this method answers null, so no Result element exists at
            // all.
            Assert.Null(host.Call("GetTransactionDetailsFromIFXSchema", "strAccountId", "999"));
        }

        [Fact]
        public void OfxStatementIsTheOneOfTheAccount()
        {
            XDocument statement = XDocument.Parse(host.Call("GetTransactionsDetailsFromOFXSchema", "strAccountID", "100200300").Value);
            Assert.Equal("100200300", statement.Descendants("ACCTID").Single().Value);
            Assert.Null(host.Call("GetTransactionsDetailsFromOFXSchema", "strAccountID", "999"));
        }

        [Fact]
        public void SetOfxCustomXmlLooksUpTheOfxStatementToo()
        {
            XDocument statement = XDocument.Parse(host.Call("SetOFXCustomXmlFromOriginalOfxXML", "strAccountId", "100200400").Value);
            Assert.Equal("12000.00", statement.Descendants("BALAMT").Single().Value);
        }

        [Fact]
        public void BillDetailsAreEveryPaymentOfTheAccount()
        {
            XElement[] bills = host.Call("GetBillDetails", "strAccountId", "100200300").Elements(tempuri + "PaymentInfo").ToArray();
            Assert.Equal(2, bills.Length);
            Assert.All(bills, bill => Assert.Equal("100200300", bill.Descendants("ACCTID").Single().Value));
            // The pairs are sorted so that the test does not depend on the order in which the
            // service returns payments; "45.99 …" sorts before "84.20 …".
            Assert.Equal(new[] { "45.99 TELCO-02", "84.20 PG-ELEC-01" },
                bills.Select(bill => bill.Element("TRNAMT").Value + " " + bill.Element("PAYEEID").Value).OrderBy(bill => bill));
            Assert.Single(host.Call("GetBillDetails", "strAccountId", "100200400").Elements(tempuri + "PaymentInfo"));

            // An account with no payments gets an empty Result element rather than a null.
            Assert.Empty(host.Call("GetBillDetails", "strAccountId", "999").Elements());
        }
    }
}
