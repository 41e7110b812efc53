using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class Service : System.Web.Services.WebService
{
    public Service()
    {
    }

    /// <summary>
    /// To Get Account Summary Details from BAL INQ Response Schema on providing unique user ID
    /// </summary>
    /// <param name="strUserId">User ID</param>
    /// <returns>BAL INQ Response XML  in String Collection Format</returns> 
    [WebMethod(Description = "Gets the account details from BAL INQ Response Schema on providing unique user ID")]
    public StringCollection GetAccountSummaryFromBalInqRs(string strUserId)
    {
        string strSearchType = "*.xml";
        // Concatenating without a separator relies on PhysicalApplicationPath ending in one.
        string strDirectory = Context.Request.PhysicalApplicationPath + "xmlfiles";
        BalInqRs.BalInqRs_Type objBalInqResult = null;
        XmlDocument objBalInqRsResult = null;
        StringCollection objCol = new StringCollection();
        ArrayList objArrayList = new ArrayList();

        //Get all xml files from physical application path        
        DirectoryInfo objDirectoryInfo = new DirectoryInfo(strDirectory + @"\BalInqRsFolder");
        // The backslash separators make these folder paths Windows-specific.
        Getfiles(objDirectoryInfo, strSearchType, ref objArrayList);

        string strResult = null;

        //Getting all the details of BAL INQ Response Schema
        foreach (string sFile in objArrayList)
        {
            try
            {
                // The file is read twice: once typed, only to test the login ID, and once as an
                // XmlDocument so the file's own markup is returned rather than a re-serialized
                // object.
                objBalInqResult = this.GetBalInqRsObject(sFile);

                //Checking the Unique User ID with LoginID
                string strLoginId = objBalInqResult.CustId.CustLoginId;
                // The match ignores case under the invariant culture. A file with a null CustId or
                // CustLoginId throws here, and the exception ends the whole request rather than
                // skipping that file.
                if (strLoginId.Equals(strUserId, StringComparison.InvariantCultureIgnoreCase))
                {
                    //Converting BAL INQ Response XML to XML Document type
                    objBalInqRsResult = new XmlDocument();
                    // Setting the resolver to null stops Load from fetching any external DTD or
                    // entity the file refers to. Keep it on every document loaded from these
                    // folders.
                    objBalInqRsResult.XmlResolver = null;
                    objBalInqRsResult.Load(sFile);
                    strResult = objBalInqRsResult.OuterXml;

                    //Adding into string collection
                    objCol.Add(strResult);
                }
            }
            catch (Exception ex)
            {
                //Returns exception with error message
                throw ex;
            }
            objBalInqResult = null;
        }
        // Unlike the other lookups, every matching file is returned, in enumeration order.
        return objCol;
    }

    /// <summary>
    /// To Get Transaction Details from IFX Schema on providing account ID
    /// </summary>
    /// <param name="strAccountId">User Account ID</param>
    /// <returns>IFX Response XML</returns>    
    [WebMethod(Description = "Gets the transaction details from IFX schema on providing account ID")]
    public string GetTransactionDetailsFromIFXSchema(string strAccountId)
    {
        string strSearchType = "*.xml";
        string strDirectory = Context.Request.PhysicalApplicationPath + "xmlfiles";
        IFX.DepAcctStmtInqRs_Type objIfxResponse = new IFX.DepAcctStmtInqRs_Type();
        XmlDocument objIFXResult = null;
        ArrayList objArrayList = new ArrayList();

        //Get all xml files from physical application path        
        DirectoryInfo objDirectoryInfo = new DirectoryInfo(strDirectory + @"\IFXResponseFile");
        Getfiles(objDirectoryInfo, strSearchType, ref objArrayList);

        string strResult = null;

        //Getting all the details of IFX Schema
        foreach (string sFile in objArrayList)
        {
            try
            {
                objIfxResponse = this.GetIFXResponseObject(sFile);

                //Checking the Unique Account ID with Response Account ID
                string strTempAccountId = objIfxResponse.DepAcctStmtRec[0].DepAcctId.AcctId;
                if (strTempAccountId.Equals(strAccountId, StringComparison.InvariantCultureIgnoreCase))
                {
                    //Converting IFX Response XML to XML Document type
                    objIFXResult = new XmlDocument();
                    objIFXResult.XmlResolver = null;
                    objIFXResult.Load(sFile);
                    strResult = objIFXResult.OuterXml;
                }
            }
            catch (Exception ex)
            {
                //Returns exception with error message
                throw ex;
            }
            objIfxResponse = null;
        }
        // When several files match, the last one enumerated wins. When none match, the result is
        // null rather than an empty string.
        return strResult;
    }

    /// <summary>
    /// To Get Transaction Details from OFX Schema on providing account ID
    /// </summary>
    /// <param name="strAccountID">User Account ID</param>
    /// <returns>OFX Response XML</returns>    
    [WebMethod(Description = "Gets the transaction details from OFX schema on providing account ID")]
    public string GetTransactionsDetailsFromOFXSchema(string strAccountID)
    {
        string strSearchType = "*.xml";
        string strDirectory = Context.Request.PhysicalApplicationPath + @"xmlfiles";
        OFX.StatementResponse objOfxStatementResponse = new OFX.StatementResponse();
        XmlDocument objOfxXmlDocument = null;
        ArrayList objArrayList = new ArrayList();

        //Get all xml files from physical application path        
        DirectoryInfo objDirectoryInfo = new DirectoryInfo(strDirectory + "\\OFXResponseFile");
        Getfiles(objDirectoryInfo, strSearchType, ref objArrayList);

        string strResult = null;

        //Getting all the details of OFX Schema
        foreach (string sFile in objArrayList)
        {
            // This loop has no try block, so deserialization errors and a null BANKACCTFROM reach
            // the caller unchanged.
            objOfxStatementResponse = this.GetOFXResponseObject(sFile);

            //Checking the Unique Account ID with Response Account ID
            string strTempAccountID = objOfxStatementResponse.BANKACCTFROM.ACCTID;
            if (strTempAccountID.Equals(strAccountID, StringComparison.InvariantCultureIgnoreCase))
            {
                //Converting OFX Response XML to XML Document type
                objOfxXmlDocument = new XmlDocument();
                objOfxXmlDocument.XmlResolver = null;
                objOfxXmlDocument.Load(sFile);
                strResult = objOfxXmlDocument.OuterXml;
            }
            objOfxStatementResponse = null;
        }
        return strResult;
    }

    /// <summary>
    /// To set the OFX XML details on passing account ID
    /// </summary>
    /// <param name="strAccountId">User Account ID</param>
    /// <returns>OFX Response XML</returns>    
    [WebMethod(Description = "Sets the OFX custom xml file on Passing account Id")]
    public string SetOFXCustomXmlFromOriginalOfxXML(string strAccountId)
    {
        string strSearchType = "*.xml";
        string strDirectory = Context.Request.PhysicalApplicationPath + "xmlfiles";
        OFX.StatementResponse objOfxStatementResponse = new OFX.StatementResponse();

        XmlDocument objOfxXmlDocument = null;
        ArrayList objArrayList = new ArrayList();

        //Get all xml files from physical application path        
        DirectoryInfo objDirectoryInfo = new DirectoryInfo(strDirectory + @"\OFXResponseFile");
        Getfiles(objDirectoryInfo, strSearchType, ref objArrayList);

        string strResult = null;

        //Getting all the details of OFX Schema
        foreach (string sFile in objArrayList)
        {
            // Nothing is written here. It returns the XML of the last file whose account ID
            // matches, or null when none match.
            objOfxStatementResponse = this.GetOFXResponseObject(sFile);

            //Checking the Unique Account ID with Response Account ID
            string strTempAccountId = objOfxStatementResponse.BANKACCTFROM.ACCTID;
            if (strTempAccountId.Equals(strAccountId, StringComparison.InvariantCultureIgnoreCase))
            {
                //Converting OFX Response XML to XML Document type
                objOfxXmlDocument = new XmlDocument();
                objOfxXmlDocument.XmlResolver = null;
                objOfxXmlDocument.Load(sFile);
                strResult = objOfxXmlDocument.OuterXml;
            }
            objOfxStatementResponse = null;
        }
        return strResult;
    }

    /// <summary>
    /// Gets the details about unique account id
    /// </summary>
    /// <param name="strAccountId">User Account ID</param>
    /// <returns>Payment Info XML</returns> 
    [WebMethod(Description = "Gets the payment details on providing account Id")]
    public OFX_BILLPAY.PaymentInfo[] GetBillDetails(string strAccountId)
    {
        string strSearchType = "*.xml";
        string strDirectory = Context.Request.PhysicalApplicationPath + "xmlfiles";
        OFX_BILLPAY.PaymentInfo obPayment = null;
        // Starting from a zero-length array lets the method return an empty result without a null
        // check.
        OFX_BILLPAY.PaymentInfo[] objPaymentInfo = new OFX_BILLPAY.PaymentInfo[0];
        ArrayList objArrayList = new ArrayList();

        //Get all xml files from physical application path        
        DirectoryInfo objDirectoryInfo = new DirectoryInfo(strDirectory + "\\OFXPayBill");
        Getfiles(objDirectoryInfo, strSearchType, ref objArrayList);
        int i = 0;

        //Getting all the details of Payment Info Schema
        foreach (string sFile in objArrayList)
        {

            // Every file found under OFXPayBill must deserialize as PaymentInfo. Any other XML
            // file placed there makes the whole call throw.
            obPayment = this.GetBillPayObject(sFile);

            //Checking the Unique Account ID with Response Account ID
            string strTempAccountId = obPayment.BANKACCTFROM.ACCTID;

            if (strTempAccountId.Equals(strAccountId, StringComparison.InvariantCultureIgnoreCase))
            {

                // The array grows by one slot per match, so i always equals its length. With no
                // match the caller gets an empty array, never null.
                Array.Resize(ref objPaymentInfo, i + 1);
                objPaymentInfo[i] = obPayment;
                i += 1;

            }

        }
        return objPaymentInfo;

    }

    private string GetMonthName(string dtCurrentDate)
    {
        // The first two characters must be a month number, for example "03/15" gives 3 and
        // "March". A shorter string throws ArgumentOutOfRangeException, and non-digits throw
        // FormatException.
        string strMonth = dtCurrentDate.Substring(0, 2);
        int intMonth = Int32.Parse(strMonth);
        strMonth = string.Empty;
        switch (intMonth)
        {
            case 1:
                strMonth = "January";
                break;
            case 2:
                strMonth = "February";
                break;
            case 3:
                strMonth = "March";
                break;
            case 4:
                strMonth = "April";
                break;
            case 5:
                strMonth = "May";
                break;
            case 6:
                strMonth = "June";
                break;
            case 7:
                strMonth = "July";
                break;
            case 8:
                strMonth = "August";
                break;
            case 9:
                strMonth = "September";
                break;
            case 10:
                strMonth = "October";
                break;
            case 11:
                strMonth = "November";
                break;
            case 12:
                strMonth = "December";
                break;
            // Numbers outside 1 to 12, such as "00" or "13", give an empty string rather than an
            // exception.
            default:
                break;
        }
        return strMonth;

    }

    /// <summary>
    /// Converts an xml file to DepAcctStmtInqRs_Type object class
    /// </summary>
    /// <param name="strFilename">IFX Response XML file</param>
    /// <returns>Instance of DepAcctStmtInqRs_Type class</returns>
    private IFX.DepAcctStmtInqRs_Type GetIFXResponseObject(string strFilename)
    {
        IFX.DepAcctStmtInqRs_Type objIfxType = null;
        FileStream objStream = null;
        try
        {
            //Opens the file which contains an IFX response schema
            objStream = new FileStream(strFilename, FileMode.Open, FileAccess.Read);

            if (objStream != null)
            {
                //Creates an xml serializer object with DepAcctStmtInqRs_Type
                XmlSerializer objSerializer = new XmlSerializer(typeof(IFX.DepAcctStmtInqRs_Type));

                //Converting xml object to DepAcctStmtInqRs_Type Object
                objIfxType = (IFX.DepAcctStmtInqRs_Type)objSerializer.Deserialize(objStream);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            if (objStream != null)
            {
                objStream.Flush();
                // Closing in finally releases the file handle even when Deserialize throws on
                // malformed XML.
                objStream.Close();
            }
        }
        // Null is returned only if the stream was never opened. Otherwise the call either
        // deserializes or throws.
        return objIfxType;
    }

    /// <summary>
    /// Converts an xml file to StatementResponse object class
    /// </summary>
    /// <param name="strFilename">OFX Response XML file</param>
    /// <returns>Instance of StatementResponse class</returns>
    private OFX.StatementResponse GetOFXResponseObject(string strFilename)
    {
        OFX.StatementResponse objOfxResponse = null;
        FileStream objStream = null;
        try
        {
            //Opens the file which contains an OFX response schema
            objStream = new FileStream(strFilename, FileMode.Open, FileAccess.Read);

            if (objStream != null)
            {
                //Creates an xml serializer object with StatementResponse
                XmlSerializer objSerializer = new XmlSerializer(typeof(OFX.StatementResponse));

                //Converting xml object to StatementResponse Object
                objOfxResponse = (OFX.StatementResponse)objSerializer.Deserialize(objStream);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            if (objStream != null)
            {
                objStream.Flush();
                objStream.Close();
            }
        }
        return objOfxResponse;
    }

    /// <summary>
    /// Converts an xml file to BalInqRs_Type object class
    /// </summary>
    /// <param name="strFilename">BalINQ Response XML file</param>
    /// <returns>Instance of BalInqRs_Type class</returns>
    private BalInqRs.BalInqRs_Type GetBalInqRsObject(string strFileName)
    {
        BalInqRs.BalInqRs_Type objBalInqResult = null;
        FileStream objStream = null;
        try
        {
            //Opens the file which contains an BalINQ response schema
            objStream = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
            if (objStream != null)
            {
                //Creates an xml serializer object with BalInqRs_Type
                XmlSerializer objSerializer = new XmlSerializer(typeof(BalInqRs.BalInqRs_Type));

                //Converting xml object to BalInqRs_Type Object
                objBalInqResult = (BalInqRs.BalInqRs_Type)objSerializer.Deserialize(objStream);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            if (objStream != null)
            {
                objStream.Flush();
                objStream.Close();
            }
        }
        return objBalInqResult;
    }

    /// <summary>
    /// Converts an xml file to Payment Info object class
    /// </summary>
    /// <param name="strFilename">Payment Info XML file</param>
    /// <returns>Instance of Payment Info class</returns>
    private OFX_BILLPAY.PaymentInfo GetBillPayObject(string strFilename)
    {
        OFX_BILLPAY.PaymentInfo objPayment = null;
        FileStream objStream = null;
        try
        {
            //Opens the file which contains an Payment Info schema
            objStream = new FileStream(strFilename, FileMode.Open, FileAccess.Read);

            if (objStream != null)
            {
                //Creates an xml serializer object with Payment info
                XmlSerializer objSerializer = new XmlSerializer(typeof(OFX_BILLPAY.PaymentInfo));

                //Converting xml object to Payment Info Object
                objPayment = (OFX_BILLPAY.PaymentInfo)objSerializer.Deserialize(objStream);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            if (objStream != null)
            {
                objStream.Flush();
                objStream.Close();
            }
        }
        return objPayment;
    }

    /// <summary>
    /// Reteieves all the files from physical application path
    /// </summary>
    private void Getfiles(DirectoryInfo dirDirectory, string strSearchType, ref ArrayList arrArrayList)
    {
        foreach (FileInfo fileinf in dirDirectory.GetFiles(strSearchType))
        {
            // Full paths are stored so later reads do not depend on the current directory.
            arrArrayList.Add(fileinf.FullName);
        }
        //iterate thru all subdirectories to find any files matching the file searchtype
        foreach (DirectoryInfo diritm in dirDirectory.GetDirectories())
        {
            // Recursion is depth-first. A folder's own files are listed before those of its
            // subfolders. A missing root folder throws DirectoryNotFoundException.
            Getfiles(diritm, strSearchType, ref arrArrayList);
        }
    }
}
