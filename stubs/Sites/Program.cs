// Stand-in for the KBS guest notification site and the Enjaz sign-in site, which can't be had here.
// A plain HTTP server on 127.0.0.1 with the pages and element ids that MainForm fills through Selenium:
//   /kbs/          sign-in (KullaniciAdi, Sifre, btnGiris), then /kbs/misafir, the guest form (btnKaydet)
//   /kbs/kayitlar  the recorded guest forms        /enjaz/  sign-in (UserName, Password, Language, btnLogin)
//   /enjaz/kayitlar  the recorded sign-ins
// Usage: mono Sites.exe [port=18080] [data folder=beside the exe]; records are JSON lines (kbs.jsonl, enjaz.jsonl).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Sites
{
    static class Program
    {
        static string dataDir;
        static readonly JavaScriptSerializer json = new JavaScriptSerializer();
        static readonly string[] guestFields = { "Adi", "Soyadi", "KimlikNo", "BelgeNo", "Uyruk", "DogumTarihi", "Cinsiyet", "OdaNo" };

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            dataDir = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(dataDir);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Sites stand-in on http://127.0.0.1:" + port + "/kbs/ and /enjaz/, records in " + dataDir);
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { Console.WriteLine(ex); ctx.Response.StatusCode = 500; }
                ctx.Response.Close();
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string path = req.Url.AbsolutePath.TrimEnd('/');
            var form = req.HttpMethod == "POST" ? ReadForm(req) : new Dictionary<string, string>();
            string user = req.Cookies["kbs"] != null ? WebUtility.UrlDecode(req.Cookies["kbs"].Value) : null;
            switch (path)
            {
                case "/kbs":
                    // Any non-empty user name and password is accepted, and the name alone becomes
                    // the kbs cookie; no account is checked, as a real sign-in would do.
                    if (req.HttpMethod == "POST" && form["KullaniciAdi"] != "" && form["Sifre"] != "")
                    {
                        ctx.Response.SetCookie(new Cookie("kbs", WebUtility.UrlEncode(form["KullaniciAdi"]), "/"));
                        ctx.Response.Redirect("/kbs/misafir");
                        return;
                    }
                    Page(ctx, "KBS Giriş", (req.HttpMethod == "POST" ? "<p>Hatalı giriş</p>" : "") +
                        "<form method='post' action='/kbs/'>" + Input("KullaniciAdi", "text") + Input("Sifre", "password") +
                        "<button id='btnGiris' type='submit'>Giriş</button></form>");
                    return;
                case "/kbs/misafir":
                    if (user == null) { ctx.Response.Redirect("/kbs/"); return; }
                    string done = "";
                    if (req.HttpMethod == "POST")
                    {
                        var rec = new Dictionary<string, string> { { "Zaman", DateTime.Now.ToString("s") }, { "Kullanici", user } };
                        foreach (var f in guestFields) rec[f] = form.ContainsKey(f) ? form[f] : "";
                        File.AppendAllText(Path.Combine(dataDir, "kbs.jsonl"), json.Serialize(rec) + "\n");
                        done = "<p id='sonuc'>Kaydedildi</p>";
                    }
                    Page(ctx, "KBS Misafir Bildirimi", done + "<form method='post' action='/kbs/misafir'>" +
                        string.Concat(guestFields.Select(f => Input(f, "text"))) + "<button id='btnKaydet' type='submit'>Kaydet</button></form>");
                    return;
                case "/enjaz":
                    // Here too any non-empty pair signs in; the sign-in is only recorded in
                    // enjaz.jsonl and answered with a welcome paragraph.
                    if (req.HttpMethod == "POST" && form["UserName"] != "" && form["Password"] != "")
                    {
                        var rec = new Dictionary<string, string> { { "Zaman", DateTime.Now.ToString("s") }, { "UserName", form["UserName"] }, { "Language", form["Language"] } };
                        File.AppendAllText(Path.Combine(dataDir, "enjaz.jsonl"), json.Serialize(rec) + "\n");
                        Page(ctx, "Enjaz", "<p id='welcome'>Welcome " + WebUtility.HtmlEncode(form["UserName"]) + "</p>");
                        return;
                    }
                    Page(ctx, "Enjaz Login", (req.HttpMethod == "POST" ? "<p>Invalid login</p>" : "") +
                        "<form method='post' action='/enjaz/'>" + Input("UserName", "text") + Input("Password", "password") +
                        "<p><label for='Language'>Language</label> <select id='Language' name='Language'><option value='ar'>العربية</option><option value='en'>English</option></select></p>" +
                        "<button id='btnLogin' type='submit'>Login</button></form>");
                    return;
                case "/kbs/kayitlar":
                case "/enjaz/kayitlar":
                    Page(ctx, "Kayıtlar", Table(Path.Combine(dataDir, path.Split('/')[1] + ".jsonl")));
                    return;
            }
            ctx.Response.StatusCode = 404;
            Page(ctx, "404", "<p>Yok: " + WebUtility.HtmlEncode(path) + "</p>");
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest req)
        {
            string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split(new[] { '=' }, 2);
                form[WebUtility.UrlDecode(kv[0])] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
            }
            foreach (var key in new[] { "KullaniciAdi", "Sifre", "UserName", "Password", "Language" })
                if (!form.ContainsKey(key)) form[key] = "";
            return form;
        }

        static string Input(string id, string type) =>
            "<p><label for='" + id + "'>" + id + "</label> <input id='" + id + "' name='" + id + "' type='" + type + "'></p>";

        static string Table(string file)
        {
            if (!File.Exists(file)) return "<p>Kayıt yok</p>";
            var rows = File.ReadAllLines(file).Where(l => l != "").Select(l => json.Deserialize<Dictionary<string, string>>(l)).ToList();
            if (rows.Count == 0) return "<p>Kayıt yok</p>";
            var head = rows[0].Keys.ToList();
            return "<table border='1'><tr>" + string.Concat(head.Select(h => "<th>" + h + "</th>")) + "</tr>" +
                string.Concat(rows.Select(r => "<tr>" + string.Concat(head.Select(h => "<td>" + WebUtility.HtmlEncode(r.ContainsKey(h) ? r[h] : "") + "</td>")) + "</tr>")) + "</table>";
        }

        static void Page(HttpListenerContext ctx, string title, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><head><meta charset='utf-8'><title>" + title +
                "</title></head><body><h1>" + title + "</h1>" + body + "</body></html>");
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
