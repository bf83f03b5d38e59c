using System.Xml;

namespace be.cyladex.nbtbase.interfaces
{
    /// <summary>
    /// Implement this interface on all objects you want to be able to write to XML
    /// </summary>
    public interface IXMLWritable {
        /// <summary>
        /// Writes a node that ReadFromXml must read back in the same layout.
        /// </summary>
        void WriteToXml(XmlTextWriter writer);
        void ReadFromXml(XmlNode xmlNode);
    }
}
