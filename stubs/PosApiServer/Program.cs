// Stand-in for the POS API server, which can't be had here. It answers the six calls of
// JalviNo.eShop.Pos.ApiServiceClient.ServerBll (POST api/cloudvip/<call>, JSON) by running the
// project's own CloudVIpBll with Global.IsApi false against the store database.
//
//     mono PosApiServer.exe PORT "server;port;database" DB_USER DB_PASSWORD
//
// Reply: {"returnCode": 1000, "message": "", "dataInfo": ...}; any failure gives returnCode 1001
// with the exception's message.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using JalviNo.eShop.CloudVIpService;
using JalviNo.eShop.CloudVIpService.bll;
using Newtonsoft.Json.Linq;

namespace PosApiServer
{
    internal class Program
    {
        private static readonly CloudVIpBll Bll = new CloudVIpBll();

        private static void Main(string[] args)
        {
            Global.IsApi = false;
            Global.ConnectionString = args[1];
            Global.DBUser = args[2];
            Global.DBPassword = args[3];
            JsonListener.Serve(args[0], (path, body) =>
            {
                try
                {
                    return new JObject { ["returnCode"] = 1000, ["message"] = "", ["dataInfo"] = Call(path.Substring(path.LastIndexOf('/') + 1), JObject.Parse(body)) };
                }
                catch (Exception ex)
                {
                    return new JObject { ["returnCode"] = 1001, ["message"] = ex.Message };
                }
            });
        }

        private static JToken Call(string call, JObject request)
        {
            switch (call)
            {
                case "GetSysValue":
                    return Bll.GetSysValue((string)request["varId"], (string)request["defValue"]);
                case "SetSysValue":
                    return Bll.SetSysValue((string)request["varId"], (string)request["value"]);
                case "GetData":
                    DataTable dt = Bll.GetData((string)request["sql"], Parameters(request["parms"]));
                    dt.TableName = "Table";
                    StringWriter writer = new StringWriter();
                    dt.WriteXml(writer, XmlWriteMode.WriteSchema);
                    return writer.ToString();
                case "DownloadCloudData":
                    Bll.DownloadCloudData(request["lst"].ToObject<List<JalviNo.eShop.CloudVIpService.models.VipDetailDTO>>(), request["lstAccount"].ToObject<List<VipAccountDTO>>());
                    return null;
                case "ExcuteSql":
                    Bll.ExecuteSql((string)request["sql"]);
                    return null;
                case "GetSingle":
                    List<SqlParameter> parms = Parameters(request["parms"]);
                    return new JValue(Bll.GetSingle((string)request["sql"], parms == null ? null : parms.ToArray()));
            }
            throw new ArgumentException("unknown call " + call);
        }

        /// <summary>
        /// {name, type, size, value} back into SqlParameters.
        /// </summary>
        private static List<SqlParameter> Parameters(JToken parms)
        {
            if (parms == null || parms.Type == JTokenType.Null)
            {
                return null;
            }
            return parms.Select(p => new SqlParameter((string)p["name"], (SqlDbType)Enum.Parse(typeof(SqlDbType), (string)p["type"]))
            {
                Size = (int)p["size"],
                Value = ((JValue)p["value"]).Value ?? DBNull.Value
            }).ToList();
        }
    }
}
