using System.Xml;

namespace ConfigLoading
{
    // The names the callers use for the members of ConfigCrypto.
    partial class ConfigCrypto
    {
        internal static string DefaultKey => EncryptionKey;
        internal static string ExtractBetween(string source, string startStr, string endStr, bool last) => ExtractValue(source, startStr, endStr, last);
        internal static string ReadDecrypted(string fileName, string key) => DecryptFile(fileName, key);
        internal static string GetNodeText(XmlDocument doc, string parent, string node) => SelectAttribute(doc, parent, node);
        internal static string GetPlayerValue(XmlDocument doc, string parent, string node, bool isPLOM6) => SelectNodeAttribute(doc, parent, node, isPLOM6);
    }
}
