using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using JalviNo.eShop.CloudVIpService.models;
using Newtonsoft.Json;

namespace JalviNo.eShop.CloudVIpService
{
    public partial class CloudMemberService
    {
        #region 请求

        /// <summary>
        /// 接口地址: the base address Global holds for the domain, followed by path.
        /// </summary>
        public static string GetUrl(string path, DomainUrl domain)
        {
            string baseUrl;
            Global.DomainUrls.TryGetValue(domain, out baseUrl);
            return baseUrl + path;
        }

        /// <summary>
        /// AES加密请求 as a front-office (前台业务) call.
        /// </summary>
        public static string AuthenticationAES(object data, string url, long merchantId, string key, string offset, bool isAdmin)
        {
            return AuthenticationAES(data, url, merchantId, key, offset, BusinessType.前台业务, isAdmin);
        }

        /// <summary>
        /// AES加密请求: data goes as the paramData of a PrivateInfoDTO, encrypted with the merchant's
        /// key and offset into an AesInfoDTO, and POSTed to url. Returns the reply's body text; a
        /// failed request throws.
        /// </summary>
        public static string AuthenticationAES(object data, string url, long merchantId, string key, string offset, BusinessType businessType, bool isAdmin)
        {
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
            PrivateInfoDTO privateInfo = new PrivateInfoDTO
            {
                dataPermissionFlag = isAdmin ? 1 : 0,
                paramData = data
            };
            AesInfoDTO aesInfo = new AesInfoDTO
            {
                merchantId = merchantId,
                data = AesEncrypt(JsonConvert.SerializeObject(privateInfo, jsonSerializerSettings), key, offset)
            };
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(aesInfo));

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            request.Headers.Add("businessType", ((int)businessType).ToString());
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// AES-CBC-PKCS7, key and IV as UTF-8 bytes, result as Base64.
        /// </summary>
        private static string AesEncrypt(string text, string key, string offset)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(offset)))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        #endregion
    }
}
