using System;
using System.Data;
using System.Windows.Forms;
using DalleRio.Properties;
using DevExpress.XtraGrid;
using Xunit;

namespace DalleRio.Tests
{
    public class RaporVeGrupTests
    {
        private static int Satirlar(Form f) => ((DataTable)f.Alan<GridControl>("dgvreport").DataSource).Rows.Count;

        [Fact]
        public void Bugunun_ve_iki_tarih_arasi_raporu_gonderimleri_gosterir()
        {
            Ortam.Giris();
            DataTable dt = Ortam.Sayfa(new object[] { 5321234567.0 });
            new postrequest().postRequest(Settings.Default.smsurl, new SMS().prepeareSMSString(dt, "A", "OZTEK", true, "Rapor", "", false, DateTime.Now, false, false).getPostString());
            // bugun counts every send the gateway holds for this account, including those of other
            // tests, and today's reports are expected to equal it.
            int bugun = Ortam.Hesap.Gonderimler.Rows.Count, gunluk = 0, icinde = -1, disinda = -1;
            bool boy = true;
            Ortam.Tikla<dailyreport>("Bugünün Raporu", f => { gunluk = Satirlar(f); boy = f.Alan<GridControl>("dgvreport").Columns["boy"].Visible; });
            Ortam.Tikla<dateraport>("İki Tarih Arası Rapor", f =>
            {
                f.Alan<DateTimePicker>("dtbaslangic").Value = DateTime.Today.AddDays(-3);
                f.Alan<Button>("btnrapor").PerformClick();
                icinde = Satirlar(f);
                // With the range moved to three days ago through yesterday, today's sends fall
                // after the gateway's end date, so the grid must be empty.
                f.Alan<DateTimePicker>("dtbitis").Value = DateTime.Today.AddDays(-1);
                f.Alan<Button>("btnrapor").PerformClick();
                disinda = Satirlar(f);
            });
            Assert.Equal(new[] { bugun, bugun, 0 }, new[] { gunluk, icinde, disinda });
            Assert.False(boy);

            Ortam.Giris("yanlis");
            Assert.Equal(0, new reports().RaporCek(DateTime.Now, DateTime.Now).Rows.Count);
            Assert.StartsWith("HATA", Ortam.Mesajlar[0]);
        }

        [Fact]
        public void Grup_gecerli_satirlari_kisi_olarak_saklar_bos_ad_ve_yanlis_giris_hata_verir()
        {
            Ortam.Sayfa(new object[] { 5321234567.0, "Ayşe", "Kaya", "VIP: müşteri" }, new object[] { "12345", "Hatalı" }, new object[] { "0533 987 65 43", "Mehmet", "Demir" });
            Ortam.Giris();
            // The third pass sets a wrong password directly rather than through Ortam.Giris, so
            // the two earlier messages are kept and the refusal lands at index 2.
            foreach (string grup in new[] { "Müşteriler", " ", "Yeni" })
            {
                if (grup == "Yeni") new kullanicidetay().setCredinals("1001", "oztek", "yanlis", found: true);
                Ortam.Tikla<createGroup>("Grup Oluştur", f =>
                {
                    f.Alan<TextBox>("txtgrupadi").Text = grup;
                    f.Alan<ComboBox>("cbgsm").SelectedItem = "A";
                    f.Alan<ComboBox>("cbad").SelectedItem = "B";
                    f.Alan<ComboBox>("cbsoyad").SelectedItem = "C";
                    f.Alan<ComboBox>("cbnot").SelectedItem = "D";
                    f.Alan<Button>("btnolustur").PerformClick();
                });
            }
            Assert.Equal(new[] { "5321234567:Ayşe:Kaya:VIP müşteri", "5339876543:Mehmet:Demir:" }, Ortam.Hesap.Gruplar["Müşteriler"]);
            Assert.Equal(new[] { "OK: 2", "Grup adını yazın ve GSM kolonunu seçin." }, Ortam.Mesajlar.GetRange(0, 2));
            Assert.StartsWith("HATA", Ortam.Mesajlar[2]);
            Assert.False(Ortam.Hesap.Gruplar.ContainsKey("Yeni"));
        }
    }
}
