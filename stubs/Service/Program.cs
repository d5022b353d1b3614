// Stand-in for the program maker's web service (benchmark uploads, event reports, the 3DMark update check and download) on this machine.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace Service
{
    class Program
    {
        // Every route: its path under the prefix and how its reply is computed from the request's
        // fields (query and form body together). Add a route here.
        static readonly Dictionary<string, Func<string, NameValueCollection, string>> Routes =
            new Dictionary<string, Func<string, NameValueCollection, string>>
        {
            { "", (route, fields) => DateTime.UtcNow.ToString("R") },
            { "upload/disk", Upload },
            { "upload/device", Upload },
            { "upload/install", Upload },
            { "upload/memory", Upload },
            { "upload/graphic", Upload },
            { "upload/cpu", Upload },
            { "event", (route, fields) => Store(route, fields).ToString() },
            { "rank", Rank },
            { "update", Update },
        };

        // The listener's prefix, and the 3DMark package served under it (files/3DMark.zip beside
        // this program, packed by the build from stubs/3DMark).
        static string Prefix;
        const string PackagePath = "files/3DMark.zip";

        // The stored records of each route; a record's id is its place in the list, from 1.
        static readonly Dictionary<string, List<NameValueCollection>> Stored = new Dictionary<string, List<NameValueCollection>>();

        // Argument: the listener's prefix (default: the program's ServiceURL setting).
        static void Main(string[] args)
        {
            string prefix = Prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                NameValueCollection fields = HttpUtility.ParseQueryString(context.Request.Url.Query);
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    fields.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                string path = context.Request.Url.AbsolutePath.Trim('/');
                if (path == PackagePath && File.Exists(Package()))
                {
                    byte[] file = File.ReadAllBytes(Package());
                    context.Response.ContentType = "application/zip";
                    context.Response.ContentLength64 = file.Length;
                    context.Response.OutputStream.Write(file, 0, file.Length);
                    context.Response.Close();
                    continue;
                }
                Func<string, NameValueCollection, string> route;
                string reply = Routes.TryGetValue(path, out route) ? route(path, fields) : null;
                context.Response.StatusCode = reply != null ? 200 : 404;
                context.Response.ContentType = "text/plain; charset=utf-8";
                byte[] data = Encoding.UTF8.GetBytes(reply ?? "");
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        // A result without the machine's number or a positive score is refused with 0; otherwise
        // it is stored and its id is the reply.
        static string Upload(string route, NameValueCollection fields)
        {
            double score;
            if (string.IsNullOrEmpty(fields["number"])
                || !double.TryParse(fields["score"], NumberStyles.Float, CultureInfo.InvariantCulture, out score) || score <= 0)
                return "0";
            return Store(route, fields).ToString();
        }

        // The rank of the machine `number` among every machine that has uploaded: a machine's score
        // is the sum of its latest upload on each result route (the disk result also goes to device
        // and install, which are not counted again), Rank its place, BeYond the share (%) of
        // machines below it. A machine without uploads gets code 1 and no data.
        static string Rank(string route, NameValueCollection fields)
        {
            Dictionary<string, double> totals = new Dictionary<string, double>();
            foreach (KeyValuePair<string, List<NameValueCollection>> stored in Stored.Where(s => s.Key.StartsWith("upload/")
                && s.Key != "upload/device" && s.Key != "upload/install"))
            {
                Dictionary<string, double> latest = new Dictionary<string, double>();
                foreach (NameValueCollection record in stored.Value)
                    latest[record["number"]] = double.Parse(record["score"], NumberStyles.Float, CultureInfo.InvariantCulture);
                foreach (KeyValuePair<string, double> score in latest)
                    totals[score.Key] = (totals.ContainsKey(score.Key) ? totals[score.Key] : 0) + score.Value;
            }
            double mine;
            if (fields["number"] == null || !totals.TryGetValue(fields["number"], out mine))
                return "{\"code\":1,\"msg\":\"no score\",\"data\":[]}";
            return string.Format(CultureInfo.InvariantCulture,
                "{{\"code\":0,\"msg\":\"ok\",\"data\":[{{\"Score\":{0},\"BeYond\":{1},\"Rank\":{2},\"ImgURL\":\"\"}}]}}",
                (int)Math.Round(mine), totals.Values.Count(v => v < mine) * 100 / totals.Count, totals.Values.Count(v => v > mine) + 1);
        }

        static string Package()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PackagePath);
        }

        // The 3DMark update check (op=Bench3DMarkDownload): the package's version (its version.txt)
        // and address as {"version","file_url"}, encrypted the way the program decrypts it.
        static string Update(string route, NameValueCollection fields)
        {
            if (fields["op"] != "Bench3DMarkDownload" || !File.Exists(Package()))
                return null;
            string version;
            using (ZipArchive zip = ZipFile.OpenRead(Package()))
            using (StreamReader reader = new StreamReader(zip.GetEntry("version.txt").Open()))
                version = reader.ReadToEnd().Trim();
            return TestCSKin.HelperEncrypt.DESEncrypt("{\"version\":\"" + version + "\",\"file_url\":\"" + Prefix + PackagePath + "\"}");
        }

        // Keeps the record and prints it as one line: "<route> <id> <field>=<value>&...".
        static int Store(string route, NameValueCollection fields)
        {
            List<NameValueCollection> records;
            if (!Stored.TryGetValue(route, out records))
                Stored[route] = records = new List<NameValueCollection>();
            records.Add(fields);
            List<string> pairs = new List<string>();
            foreach (string key in fields.AllKeys)
                if (!string.IsNullOrEmpty(key))
                    pairs.Add(key + "=" + fields[key]);
            Console.WriteLine(route + " " + records.Count + " " + string.Join("&", pairs));
            return records.Count;
        }
    }
}
