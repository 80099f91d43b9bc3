// Stand-in for the carsemsar.com listings site: its ads and sellers API on 127.0.0.1 at a free port,
// serving the few ads and sellers held below.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Host
{
    public class CarsemsarSite
    {
        private const int PageSize = 2;

        // id, title, url, seller id
        private static readonly string[][] Ads =
        {
            new[] { "101", "Toyota Land Cruiser 2020", "/ads/101", "1" },
            new[] { "102", "Toyota Camry 2018", "/ads/102", "2" },
            new[] { "103", "Toyota Yaris 2016", "/ads/103", "3" },
            new[] { "104", "TOYOTA Corolla 2017", "/ads/104", "4" },
            new[] { "105", "Nissan Patrol 2019", "/ads/105", "2" },
            new[] { "106", "Toyota Prado 2015", "/ads/106", "1" },
        };

        // seller id: name, phone
        private static readonly Dictionary<string, string[]> Sellers = new Dictionary<string, string[]>
        {
            { "1", new[] { "Ahmad", "9988 7766" } },
            { "2", new[] { "Fahad", "66554433" } },
            { "3", new[] { "Salem", null } },
            { "4", new[] { "Noura", "5123 4567" } },
        };

        public readonly string Url;
        private readonly HttpListener Listener = new HttpListener();

        public CarsemsarSite()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            Listener.Prefixes.Add(Url + "/");
            Listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (Listener.IsListening)
            {
                var context = await Listener.GetContextAsync();
                var request = context.Request;
                var path = request.Url.AbsolutePath;
                object body = null;
                if (path == "/api/ads")
                {
                    var keyword = request.QueryString["q"] ?? "";
                    var page = int.Parse(request.QueryString["page"] ?? "1");
                    body = new
                    {
                        data = Ads.Where(a => a[1].IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                            .Skip((page - 1) * PageSize).Take(PageSize)
                            .Select(a => new { id = a[0], title = a[1], url = a[2], user_id = a[3] })
                    };
                }
                else if (path.StartsWith("/api/users/") && Sellers.TryGetValue(path.Substring(11), out var seller))
                {
                    body = new { data = new { id = int.Parse(path.Substring(11)), name = seller[0], phone = seller[1], has_phone = seller[1] != null } };
                }

                var bytes = Encoding.UTF8.GetBytes(body == null ? "" : JsonConvert.SerializeObject(body));
                context.Response.StatusCode = body == null ? 404 : 200;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
