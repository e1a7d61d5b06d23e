// Stand-in for Windows data protection of config sections (the DPAPI provider, which Mono does not
// provide). It does not protect anything: the section's XML is kept base64-encoded, so a protected
// section reads back on any machine. The editor's App.config serves the provider name
// DataProtectionConfigurationProvider with it.
using System;
using System.Configuration;
using System.Text;
using System.Xml;

public sealed class DataProtectionStandIn : ProtectedConfigurationProvider
{
	public override XmlNode Encrypt(XmlNode node)
	{
		var document = new XmlDocument();
		document.LoadXml("<EncryptedData><CipherData><CipherValue>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(node.OuterXml)) + "</CipherValue></CipherData></EncryptedData>");
		return document.DocumentElement;
	}

	public override XmlNode Decrypt(XmlNode encryptedNode)
	{
		var document = new XmlDocument();
		document.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(encryptedNode.SelectSingleNode("//CipherValue").InnerText)));
		return document.DocumentElement;
	}
}
