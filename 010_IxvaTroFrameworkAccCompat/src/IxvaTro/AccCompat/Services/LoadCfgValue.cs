/*
 * Reads the value attribute of one ConfigItem element from an XML config, which is either loaded
 * from a path or passed in already parsed. The lookup runs in the constructor and its result is
 * exposed through CfgValue.
 */
using System.Xml;
using IxvaTro.AccClient.Common.Extensions;
using IxvaTro.Common.Logging;

namespace IxvaTro.AccCompat.Services;

public class LoadCfgValue
{
    private readonly XmlDocument xmlDocument;
    private string itemValue;
    public string CfgValue => itemValue;

    public LoadCfgValue(string xmlfilepath, string keyname)
    {
        xmlDocument = new XmlDocument();
        xmlDocument.Load(xmlfilepath);
        GetXmlItem(keyname);
    }
        
    public LoadCfgValue(XmlDocument doc, string keyname)
    {
        xmlDocument = doc;
        GetXmlItem(keyname);
    }

    public void GetXmlItem(string keyname)
    {
        try {
                
            var item = xmlDocument.DocumentElement?.SelectSingleNode("//ConfigItem[@name='" + keyname + "']/@value");
            // The result is null when there is no root element or no matching item with a value
            // attribute. An XmlException is only logged and leaves the previous value in place.
            itemValue = item?.Value;
        }
        catch (XmlException xe) {
            this.LogWarning(xe, "Problem with reading xmlConfig: {Message}", xe.Message);                
        }
    }
        
    public static int ValidPortNumber(string input, int defaultNumber)
    {
        // For example, "8080" gives 8080, while "0", "70000" or "abc" give defaultNumber.
        return int.TryParse(input, out var num) && num is > 0 and <= 65535 ? num : defaultNumber;
    }
}
