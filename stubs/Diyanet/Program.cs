// Stand-in for the Diyanet passport SOAP service (umrPasWS), which can't be had here.
// A plain SOAP 1.1 server on 127.0.0.1 for the three operations that the ZenreTec.DiyanetService
// client calls, by that client's contract (document/literal, namespace http://tempuri.org/):
//   KullaniciKontrol(kullanici)             sign-in is not rebuilt: returns the user it is sent
//   PasaportGuncelle(kisi, kullanici)       keeps the passport as <TcKimlikNo>.txt (Name=Value lines)
//   RGonder(tcKimlikNo, resim, kullanici)   keeps the photo as <TcKimlikNo>.jpg
// Anything else, or a request without its user, TC number or JPEG, is answered with a SOAP fault.
// Usage: mono Diyanet.exe [port=18081] [data folder=data beside the exe].
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Diyanet
{
    static class Program
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace ns = "http://tempuri.org/";
        static string dataDir;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18081;
            dataDir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(dataDir);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Diyanet stand-in on http://127.0.0.1:" + port + "/umrPasWS.asmx, records in " + dataDir);
            while (true)
            {
                var ctx = listener.GetContext();
                string reply;
                try
                {
                    reply = Handle(XDocument.Load(ctx.Request.InputStream).Root.Element(soap + "Body").Elements().First());
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Fault: " + ex.Message);
                    ctx.Response.StatusCode = 500;
                    reply = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + WebUtility.HtmlEncode(ex.Message) + "</faultstring></soap:Fault>";
                }
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + soap + "\"><soap:Body>" + reply + "</soap:Body></soap:Envelope>");
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        static string Handle(XElement op)
        {
            XElement user = op.Element(ns + "kullanici");
            if (user == null || string.IsNullOrEmpty((string)user.Element(ns + "K_ADI")))
                throw new Exception("Kullanıcı bilgisi yok.");
            string name = op.Name.LocalName;
            switch (op.Name == ns + name ? name : "")
            {
                case "KullaniciKontrol":
                    Console.WriteLine("KullaniciKontrol " + (string)user.Element(ns + "KURUM_KODU") + " " + (string)user.Element(ns + "K_ADI"));
                    return new XElement(ns + "KullaniciKontrolResponse", new XElement(ns + "KullaniciKontrolResult", user.Elements())).ToString();
                case "PasaportGuncelle":
                    XElement kisi = op.Element(ns + "kisi");
                    string tc = TcKimlikNo(kisi == null ? null : (string)kisi.Element(ns + "TcKimlikNo"));
                    var lines = kisi.Descendants().Where(e => !e.HasElements).Select(e => e.Name.LocalName + "=" + e.Value)
                        .Concat(new[] { "KURUM_KODU=" + (string)user.Element(ns + "KURUM_KODU"), "K_ADI=" + (string)user.Element(ns + "K_ADI") });
                    File.WriteAllLines(Path.Combine(dataDir, tc + ".txt"), lines);
                    Console.WriteLine("PasaportGuncelle " + tc);
                    return new XElement(ns + "PasaportGuncelleResponse").ToString();
                case "RGonder":
                    tc = TcKimlikNo((string)op.Element(ns + "tcKimlikNo"));
                    byte[] photo = Convert.FromBase64String((string)op.Element(ns + "resim") ?? "");
                    if (photo.Length < 3 || photo[0] != 0xFF || photo[1] != 0xD8 || photo[2] != 0xFF)
                        throw new Exception("Resim JPEG değil.");
                    File.WriteAllBytes(Path.Combine(dataDir, tc + ".jpg"), photo);
                    Console.WriteLine("RGonder " + tc + " (" + photo.Length + " bytes)");
                    return new XElement(ns + "RGonderResponse").ToString();
            }
            throw new Exception("Bilinmeyen işlem: " + op.Name);
        }

        // A TC identity number is eleven digits; it names the files, so nothing else is taken.
        static string TcKimlikNo(string value)
        {
            if (value == null || !Regex.IsMatch(value, @"^[1-9]\d{10}$"))
                throw new Exception("Geçersiz TC kimlik numarası: " + value);
            return value;
        }
    }
}
