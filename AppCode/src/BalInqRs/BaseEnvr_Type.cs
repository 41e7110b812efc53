using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("BaseEnvr", Namespace = "", IsNullable = false)]
	public class BaseEnvr_Type
	{
		private string createdDtField;

		private string createRefIdField;

		private string clientCreateDtField;

		private string clientBusinessDtField;

		private CustId_Type custIdField;

		private NetworkTrnInfo_Type networkTrnInfoField;

		private string serverTerminalSeqIdField;

		private PointOfServiceData_Type pointOfServiceDataField;

		private string clientTerminalSeqIdField;

		public string CreatedDt
		{
			get
			{
				return this.createdDtField;
			}
			set
			{
				this.createdDtField = value;
			}
		}
		
		public string CreateRefId
		{
			get
			{
				return this.createRefIdField;
			}
			set
			{
				this.createRefIdField = value;
			}
		}
		
		public string ClientCreateDt
		{
			get
			{
				return this.clientCreateDtField;
			}
			set
			{
				this.clientCreateDtField = value;
			}
		}
		
		public string ClientBusinessDt
		{
			get
			{
				return this.clientBusinessDtField;
			}
			set
			{
				this.clientBusinessDtField = value;
			}
		}
		
		public CustId_Type CustId
		{
			get
			{
				return this.custIdField;
			}
			set
			{
				this.custIdField = value;
			}
		}
		
		public NetworkTrnInfo_Type NetworkTrnInfo
		{
			get
			{
				return this.networkTrnInfoField;
			}
			set
			{
				this.networkTrnInfoField = value;
			}
		}
		
		public string ServerTerminalSeqId
		{
			get
			{
				return this.serverTerminalSeqIdField;
			}
			set
			{
				this.serverTerminalSeqIdField = value;
			}
		}
		
		public PointOfServiceData_Type PointOfServiceData
		{
			get
			{
				return this.pointOfServiceDataField;
			}
			set
			{
				this.pointOfServiceDataField = value;
			}
		}
		
		public string ClientTerminalSeqId
		{
			get
			{
				return this.clientTerminalSeqIdField;
			}
			set
			{
				this.clientTerminalSeqIdField = value;
			}
		}
	}
}
