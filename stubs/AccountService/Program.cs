// Stand-in for the account service at http://service.example/api/, which cannot be had here.
// The client reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT); it answers
// userauth, uservpnplan and usertraffic from users.txt beside it.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace AccountService
{
    public static class Program
    {
        static void Main(string[] args)
        {
            Start(args.Length > 0 ? int.Parse(args[0]) : 8631);
            Console.WriteLine("Account service stand-in ready");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        // Listens for proxied requests to any host on the port and answers them in the background.
        public static void Start(int port)
        {
            string[][] users = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"))
                .Where(line => !line.StartsWith("#")).Select(line => line.Split(' ')).ToArray();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            AsyncCallback serve = null;
            serve = result =>
            {
                HttpListenerContext context = listener.EndGetContext(result);
                listener.BeginGetContext(serve, null);
                Answer(context, users);
            };
            listener.BeginGetContext(serve, null);
        }

        static void Answer(HttpListenerContext context, string[][] users)
        {
            string[] user = users.FirstOrDefault(u => u[0] == context.Request.QueryString["username"]);
            string answer = null;
            switch (context.Request.Url.AbsolutePath)
            {
                case "/api/userauth/":
                    answer = (user != null && user[1] == context.Request.QueryString["password"]) ? "true" : "false";
                    break;
                case "/api/uservpnplan/":
                    if (user != null)
                        answer = JsonConvert.SerializeObject(new { userplan = user[2], currentTraffic = Number(user[3]), MaxTraffic = Number(user[4]) });
                    break;
                case "/api/usertraffic/":
                    if (user != null)
                        answer = JsonConvert.SerializeObject(user[3]);
                    break;
            }
            context.Response.StatusCode = answer == null ? 404 : 200;
            byte[] body = Encoding.UTF8.GetBytes(answer ?? "Not found");
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static float Number(string text)
        {
            return float.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
