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
using System.Net;
using System.Text;
using JalviNo.eShop.CloudVIpService;
using JalviNo.eShop.CloudVIpService.bll;
using Newtonsoft.Json;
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
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                JObject reply;
                try
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        JObject request = JObject.Parse(reader.ReadToEnd());
                        reply = new JObject { ["returnCode"] = 1000, ["message"] = "", ["dataInfo"] = Call(context.Request.Url.Segments.Last(), request) };
                    }
                }
                catch (Exception ex)
                {
                    reply = new JObject { ["returnCode"] = 1001, ["message"] = ex.Message };
                }
                byte[] body = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                context.Response.KeepAlive = false;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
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
