/*
 * Drives the Office ribbon add-in through the shared Ortam helper and checks the ribbon layout,
 * what the buttons do when no valid account is stored, the settings form's account lookup and the
 * balance query against the gateway. Each test sets the login state with Ortam.Giris before
 * clicking. Texts shown to the user are read back from Ortam.Mesajlar. Settings.Default and the
 * thread culture are changed here and set back before each test returns.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DalleRio.Properties;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace DalleRio.Tests
{
    public class SeritVeHesapTests
    {
        [Fact]
        public void Eklenti_yuklenince_serit_sekmesini_gruplarini_ve_dugmelerini_gosterir()
        {
            // Single() makes the test fail unless there is exactly one Ribbon1 and it has exactly
            // one tab.
            RibbonTab sekme = Ortam.Seritler.OfType<Ribbon1>().Single().Tabs.Single();
            Assert.Equal("ÖZTEK SMS", sekme.Label);
            Assert.Equal(4, sekme.Groups.Count);
            var dugmeler = sekme.Groups.SelectMany(g => g.Items).OfType<RibbonButton>().ToList();
            // Order matters: the labels are compared in group-then-item order across all four
            // groups.
            Assert.Equal(new[] { "SMS Gönder", "Bugünün Raporu", "İki Tarih Arası Rapor", "Grup Oluştur", "Bakiye Durumu", "Ayarlar", "Hakkımızda" }, dugmeler.Select(d => d.Label));
            Assert.All(dugmeler, d => Assert.NotNull(d.Image));
            string hakkinda = null;
            // The callback gets the About form that the click opened and keeps its product label
            // text for the assertion below.
            Ortam.Tikla<About>("Hakkımızda", f => hakkinda = f.Alan<Label>("lblurun").Text);
            Assert.StartsWith("DalleRio", hakkinda);
        }

        [Fact]
        public void Gecerli_hesap_yokken_dugmeler_hata_verip_ayarlari_acar()
        {
            foreach (string dugme in new[] { "SMS Gönder", "Grup Oluştur", "Bugünün Raporu", "İki Tarih Arası Rapor", "Bakiye Durumu" })
            {
                // Login state is set again on every pass, because Mesajlar.Single() below expects
                // exactly one message for each button.
                Ortam.Giris(found: false);
                bool acildi = false;
                Ortam.Tikla<Config>(dugme, f => acildi = true);
                Assert.True(acildi, dugme);
                Assert.StartsWith("Kullanıcı adı şifre kombinasyonunuz geçersiz.", Ortam.Mesajlar.Single());
            }
        }

        [Fact]
        public void Ayarlar_hesabi_bulur_yanlis_sifrede_kapali_kalir()
        {
            // Starts with no account found, then tries the right and the wrong password for the
            // same ID and user name.
            Ortam.Giris("", false);
            foreach (string sifre in new[] { "oztek123", "yanlis" })
            {
                Ortam.Tikla<Config>("Ayarlar", f =>
                {
                    f.Alan<TextBox>("txtid").Text = "1001";
                    f.Alan<TextBox>("txtad").Text = "oztek";
                    f.Alan<TextBox>("txtsifre").Text = sifre;
                    f.Alan<Button>("btnkaydet").PerformClick();
                    // The status label is added to Mesajlar, so the form's label text and any
                    // message box text end up in one ordered list.
                    Ortam.Mesajlar.Add(f.Alan<Label>("lblbilgi").Text);
                });
            }
            Assert.Contains("Ali Yılmaz", Ortam.Mesajlar[0]);
            Assert.Contains(Ortam.Hesap.Bakiye.ToString("N2"), Ortam.Mesajlar[0]);
            // The wrong password gives a message box text and then the label "Bulunamadı", after
            // the first attempt's label.
            Assert.Equal(new[] { "Kullanıcı adı şifre kombinasyonunuz geçersiz.", "Bulunamadı" }, Ortam.Mesajlar.Skip(1));
            // The failed last attempt leaves the found flag false.
            Assert.False(Settings.Default.found);
        }

        [Fact]
        public void Bakiye_durumu_ag_gecidindeki_bakiyeyi_gosterir_ulasilamazsa_hata_verir()
        {
            Ortam.Giris();
            // The stored password is not the plain text the account uses.
            Assert.NotEqual("oztek123", Settings.Default.sifre);
            Ortam.Tikla<Form>("Bakiye Durumu");
            Assert.StartsWith("Bakiye : " + Ortam.Hesap.Bakiye.ToString("N2") + " TL", Ortam.Mesajlar.Single());
            // Reading the balance under en-US must give the same number as under tr-TR, so parsing
            // does not depend on the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(Ortam.Hesap.Bakiye, new kullanicidetay().getUserdetails().Bakiye);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");

            string adres = Settings.Default.DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService;
            // Port 1 on localhost cannot be reached, so GetCoins has to take its failure path; the
            // address is put back right after.
            Settings.Default["DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService"] = "http://localhost:1/";
            Assert.Equal("Bakiye bilgisi alınamadı.", new reports().GetCoins());
            Settings.Default["DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService"] = adres;
            Assert.False(Settings.Default.found);
        }
    }
}
