/*
 * All tests share one static setting made in the static constructor, so test parallelization is
 * off. Only the URLs in Settings tie the add-in to the gateway's port, and Hesap is the first
 * account line of hesaplar.txt, whose sends and groups the asserts read. The helpers log in, put
 * rows on the active sheet, click ribbon buttons and act on the forms these open.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DalleRio.Properties;
using DevExpress.XtraEditors;
using LorrarioSms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalleRio.Tests
{
    /// <summary>The gateway stand-in on a free port, the add-in in the Excel stand-in; message boxes are recorded and answered Yes.</summary>
    static class Ortam
    {
        public static readonly Hesap Hesap;
        public static readonly List<string> Mesajlar = new List<string>();
        public static readonly List<RibbonBase> Seritler;

        static Ortam()
        {
            // Port 0 makes the system pick a free port; the listener is stopped at once so the
            // gateway can bind that port.
            var bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            int port = ((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            var gateway = new Gateway(AppDomain.CurrentDomain.BaseDirectory + "/hesaplar.txt");
            gateway.Baslat(port);
            Hesap = gateway.Hesaplar[0];
            Settings.Default["DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService"] = "http://localhost:" + port + "/LorrarioSmsWebService.asmx";
            Settings.Default["smsurl"] = "http://localhost:" + port + "/smsgonder";
            // Exceptions in form event handlers then reach the test instead of the Windows Forms
            // error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            XtraMessageBox.Yanit = (mesaj, ikon) => { Mesajlar.Add(mesaj); return DialogResult.Yes; };
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("tr-TR");
            Seritler = ExcelHost.EklentiYukle(typeof(Config).Assembly.Location);
        }

        public static void Giris(string sifre = "oztek123", bool found = true)
        {
            new kullanicidetay().setCredinals("1001", "oztek", sifre, found: found);
            // Cleared after logging in so a test's asserts see only the messages of its own steps.
            Mesajlar.Clear();
        }

        public static System.Data.DataTable Sayfa(params object[][] satirlar)
        {
            var sayfa = new Microsoft.Office.Interop.Excel.Worksheet(satirlar.ToList());
            ExcelHost.Application.ActiveSheet = sayfa;
            return new kolon().tabloyap(sayfa.get_Range("A1", "Z" + satirlar.Length));
        }

        /// <summary>Clicks the ribbon button; when it opens a T, runs islem on it and closes it.</summary>
        public static void Tikla<T>(string dugme, Action<T> islem = null) where T : Form
        {
            var zamanlayici = new Timer { Interval = 50 };
            // A Windows Forms timer ticks only while messages are pumped, so the form is handled
            // inside the click's own message loop; each tick looks for a visible T, and the first
            // one found stops the timer, is passed to islem and is closed.
            zamanlayici.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                zamanlayici.Stop();
                islem?.Invoke(form);
                form.Close();
            };
            zamanlayici.Start();
            Seritler.SelectMany(s => s.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonButton>().First(b => b.Label == dugme).PerformClick();
            zamanlayici.Dispose();
        }

        public static T Alan<T>(this Form form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];
    }
}
