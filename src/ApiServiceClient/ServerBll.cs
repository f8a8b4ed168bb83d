/*
 * Carries the store-database calls over HTTP instead of to SQL Server, behind the same IServerBll
 * interface that DbService-based code answers directly. Each public method only packs its
 * arguments into an anonymous object, whose property names become the JSON field names, and turns
 * the returned dataInfo token into its result. Post does all the sending and error handling.
 * Nothing is kept between calls, and the base address is read from Global.DomainUrls on every
 * call, so it must be set before the first one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using JalviNo.eShop.CloudVIpService.models;
using JalviNo.eShop.Pos.ApiServiceClient.Inf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalviNo.eShop.Pos.ApiServiceClient
{
    /// <summary>
    /// POS API服务客户端. Each call is POSTed as JSON to GetUrl("api/cloudvip/" + call, DomainUrl.PosUri);
    /// the reply is a ReVipInfoDTO whose returnCode 1000 means done, anything else throws with its
    /// message. A DataTable travels as XML with its schema, a SqlParameter as {name, type, size, value}.
    /// </summary>
    public class ServerBll : IServerBll
    {
        public string GetSysValue(string varId, string defValue)
        {
            return Post("GetSysValue", new { varId, defValue }).ToObject<string>();
        }

        public bool SetSysValue(string varId, string value)
        {
            return Post("SetSysValue", new { varId, value }).ToObject<bool>();
        }

        public DataTable GetData(string sql, List<SqlParameter> parms)
        {
            DataTable dt = new DataTable();
            // dataInfo holds the table as XML text, and ReadXml rebuilds its columns and rows.
            dt.ReadXml(new StringReader(Post("GetData", new { sql, parms = ToWire(parms) }).ToObject<string>()));
            return dt;
        }

        public void DownloadCloudData(List<VipDetailDTO> lst, List<CloudVIpService.VipAccountDTO> lstAccount)
        {
            // Nothing is returned, so a failure shows only as the exception Post throws.
            Post("DownloadCloudData", new { lst, lstAccount });
        }

        public void ExcuteSql(string sql)
        {
            Post("ExcuteSql", new { sql });
        }

        public object GetSingle(string sql, SqlParameter[] parms)
        {
            // A token that is not a JValue, or a null one, gives null. A JSON integer arrives as a
            // long, whatever type the server read.
            JValue value = Post("GetSingle", new { sql, parms = ToWire(parms) }) as JValue;
            return value == null ? null : value.Value;
        }

        private static object ToWire(IEnumerable<SqlParameter> parms)
        {
            // A null list stays null. SqlDbType goes as its name, for example "NVarChar", because
            // SqlParameter itself is not sent as a plain JSON value.
            return parms == null ? null : parms.Select(p => new { name = p.ParameterName, type = p.SqlDbType.ToString(), size = p.Size, value = p.Value }).ToList();
        }

        private static JToken Post(string call, object request)
        {
            // Setting Encoding to UTF-8 makes UploadString encode the body and decode the reply as
            // UTF-8, so Chinese text survives. With no method named, UploadString POSTs.
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                // An HTTP error status throws WebException, which passes up unchanged.
                string reply = client.UploadString(CloudVIpService.CloudMemberService.GetUrl("api/cloudvip/" + call, CloudVIpService.DomainUrl.PosUri), JsonConvert.SerializeObject(request));
                ReVipInfoDTO<JToken> result = JsonConvert.DeserializeObject<ReVipInfoDTO<JToken>>(reply);
                // Any code other than 1000 becomes a plain Exception carrying only the server's
                // message, so callers cannot tell the codes apart.
                if (result.returnCode != 1000)
                {
                    throw new Exception(result.message);
                }
                return result.dataInfo;
            }
        }
    }
}
