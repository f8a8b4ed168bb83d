/*
 * Builds merchant settings from an XML file in the parent of the executing assembly's folder,
 * decrypting each value with SIString.DESDecrypt. AssemblyDirectory turns the assembly's code base
 * URI into a local folder path, and GetCloudVipConfig goes up one level from it. When the file is
 * absent, a DTO with default fields is returned.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace JalviNo.eShop.CloudVIpService
{
    public class CloudVipConfig
    {
        public static string AssemblyDirectory
        {
            get
            {
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                // Unescaping turns percent-escapes such as %20 back into spaces so the path
                // matches the file system.
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }
        public static CloudVipConfigDTO GetCloudVipConfig()
        {                                             
            string filePath = Directory.GetParent(AssemblyDirectory).FullName;
            string fileName = string.Format("{0}\\{1}", filePath, "CloudVipSetting.xml");
            CloudVipConfigDTO configDTO = new CloudVipConfigDTO();
            if (!File.Exists(fileName))
            {
                // Returned before OnlineUrl is set, so the URL is also left at its default.
                return configDTO;
            }
            XDocument xdoc = XDocument.Load(fileName);
            XElement root = xdoc.Root;
            XElement xSecretKey = root.Element("Cloud_privateSecretKey");
            XElement xSecretOffset = root.Element("Cloud_privateSecretOffset");
            XElement xMerchantId = root.Element("Cloud_merchantId");
            configDTO.MerchantKey = SIString.DESDecrypt(xSecretKey.Value);
            configDTO.SecretOffset = SIString.DESDecrypt(xSecretOffset.Value);
            configDTO.MerchantId = SIString.DESDecrypt(xMerchantId.Value);
            configDTO.OnlineUrl = CloudMemberService.GetUrl("", DomainUrl.CloudUri);
            return configDTO;
        }
    }
}
