// Shared by the HTTP stand-ins in stubs/: serves JSON POSTs on 127.0.0.1, one at a time.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

internal static class JsonListener
{
    /// <summary>
    /// Prints "listening on ..." once ready, then answers each request with handle(path, body).
    /// </summary>
    public static void Serve(string port, Func<string, string, JObject> handle)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            byte[] reply = Encoding.UTF8.GetBytes(handle(context.Request.Url.AbsolutePath.Trim('/'), body).ToString(Formatting.None));
            // Mono's HttpListener can hand a kept-alive client a stray empty reply after this one.
            context.Response.KeepAlive = false;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }
}
