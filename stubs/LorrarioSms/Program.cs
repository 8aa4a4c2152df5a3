// Stand-in for the SMS provider's gateway, a server that cannot be had here: the SOAP service and
// the send address of the contract in shared/design.md, on HttpListener at localhost. Accounts and
// sender names come from hesaplar.txt; sends and groups are kept while it runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace LorrarioSms
{
    public class Hesap
    {
        public string Id, Ad, Sifre, Yetkili, Firma;
        public double Bakiye, BirimFiyat;
        public string[] Onayli, Bekleyen;
        public Dictionary<string, string[]> Gruplar = new Dictionary<string, string[]>();
        public DataTable Gonderimler = new DataTable("sms");

        public Hesap()
        {
            foreach (string c in "numara orjinator mesaj durum tarih boy sonuc tur fiyat gonderimtarihi".Split(' '))
                Gonderimler.Columns.Add(c, c.Contains("tarih") ? typeof(DateTime) : c == "boy" ? typeof(int) : c == "fiyat" ? typeof(double) : typeof(string));
        }
    }

    public class Gateway
    {
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        public readonly List<Hesap> Hesaplar;

        public Gateway(string dosya)
        {
            Hesaplar = File.ReadAllLines(dosya).Where(s => !s.StartsWith("#")).Select(s => s.Split(';')).Select(a => new Hesap
            {
                Id = a[0], Ad = a[1], Sifre = a[2], Bakiye = double.Parse(a[3], inv), BirimFiyat = double.Parse(a[4], inv),
                Yetkili = a[5], Firma = a[6], Onayli = a[7].Split(','), Bekleyen = a[8].Split(',')
            }).ToList();
        }

        public void Baslat(int port)
        {
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://localhost:" + port + "/");
            dinleyici.Start();
            new Thread(() => { while (true) Cevapla(dinleyici.GetContext()); }) { IsBackground = true }.Start();
        }

        private void Cevapla(HttpListenerContext c)
        {
            string govde = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd(), islem = null, cevap;
            try
            {
                if (c.Request.Headers["SOAPAction"] == null)
                {
                    cevap = Gonder(govde.Split('&').Select(p => p.Split('=')).Select(p => new[] { p[0], Uri.UnescapeDataString(p.Last()) }).ToList());
                }
                else
                {
                    XElement op = XElement.Parse(govde).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                    islem = op.Name.LocalName;
                    cevap = Soap(islem, op.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value));
                }
            }
            catch (Exception e) { cevap = "HATA: " + e.Message; }
            if (islem != null)
            {
                cevap = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><" + islem + "Response xmlns=\"http://tempuri.org/\"><"
                    + islem + "Result>" + SecurityElement.Escape(cevap) + "</" + islem + "Result></" + islem + "Response></soap:Body></soap:Envelope>";
                c.Response.ContentType = "text/xml; charset=utf-8";
            }
            byte[] veri = Encoding.UTF8.GetBytes(cevap);
            c.Response.OutputStream.Write(veri, 0, veri.Length);
            c.Response.Close();
        }

        private Hesap Giris(string id, string ad, string sifre) => Hesaplar.FirstOrDefault(h => h.Id == id && h.Ad == ad && h.Sifre == sifre);

        private string Soap(string islem, Dictionary<string, string> p)
        {
            Hesap h = Giris(p["kullaniciid"], p["kullaniciadi"], p["sifre"]);
            if (h == null) return "HATA: Kullanıcı bilgileri hatalı";
            switch (islem)
            {
                case "UyeBilgisiSorgula":
                    return string.Format(inv, "OK<br>bakiye={0:0.00}<br>birimfiyat={1}<br>sms={2}<br>yetkili={3}<br>firma={4}",
                        h.Bakiye, h.BirimFiyat, (int)Math.Floor(h.Bakiye / h.BirimFiyat + 1e-9), h.Yetkili, h.Firma);
                case "OrjinatorSorgula":
                    return string.Concat(h.Onayli.Select(o => "Onaylandi:" + o).Concat(h.Bekleyen.Select(o => "Beklemede:" + o)).Select((o, i) => (i + 1) + ":" + o + "<br>"));
                case "GrupOlustur":
                    h.Gruplar[p["grupadi"]] = Regex.Split(p["kisiler"], "<br>");
                    return "OK: " + h.Gruplar[p["grupadi"]].Length;
                case "RaporSorgula":
                    DateTime bas = DateTime.Parse(p["baslangic"], inv), son = DateTime.Parse(p["bitis"], inv);
                    var ds = new DataSet("rapor");
                    ds.Tables.Add(h.Gonderimler.Clone());
                    foreach (DataRow r in h.Gonderimler.Rows)
                        if (((DateTime)r["tarih"]).Date >= bas && ((DateTime)r["tarih"]).Date <= son) ds.Tables[0].ImportRow(r);
                    var yazici = new StringWriter();
                    ds.WriteXml(yazici, XmlWriteMode.WriteSchema);
                    return yazici.ToString();
            }
            return "HATA: Bilinmeyen işlem";
        }

        private string Gonder(List<string[]> form)
        {
            string Al(string ad) => form.FirstOrDefault(f => f[0] == ad)?[1];
            Hesap h = Giris(Al("kullaniciid"), Al("kullaniciadi"), Al("sifre"));
            if (h == null) return "HATA: Kullanıcı bilgileri hatalı";
            if (!h.Onayli.Contains(Al("orjinator"))) return "HATA: Orjinator onaylı değil";
            int sinir = Al("unicode") == "1" ? 70 : 160;
            int Boy(string mesaj) => Math.Max(1, (Regex.Replace(mesaj, @"\|\d\d\|", "_").Length + sinir - 1) / sinir);
            var mesajlar = form.Select((f, i) => new { f, i }).Where(x => x.f[0] == "mesaj" && form[x.i - 1][0] == "numara")
                .Select(x => new { numara = form[x.i - 1][1], mesaj = x.f[1], boy = Boy(x.f[1]) }).ToList();
            if (mesajlar.Count == 0) return "HATA: Mesaj yok";
            double ucret = mesajlar.Sum(m => m.boy) * h.BirimFiyat;
            if (ucret > h.Bakiye + 1e-9) return "HATA: Bakiye yetersiz";
            h.Bakiye = Math.Round(h.Bakiye - ucret, 4);
            DateTime zaman = DateTime.Parse(Al("tarih"), inv);
            foreach (var m in mesajlar)
                h.Gonderimler.Rows.Add(m.numara, Al("orjinator"), m.mesaj, zaman > DateTime.Now ? "Bekliyor" : "Gönderildi", DateTime.Now, m.boy, "OK", sinir == 70 ? "Unicode" : "Normal", m.boy * h.BirimFiyat, zaman);
            return "OK: " + mesajlar.Count;
        }

        private static void Main(string[] args)
        {
            new Gateway(AppDomain.CurrentDomain.BaseDirectory + "hesaplar.txt").Baslat(args.Length > 0 ? int.Parse(args[0]) : 8099);
            Console.WriteLine("SMS ağ geçidi hazır; durdurmak için Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
