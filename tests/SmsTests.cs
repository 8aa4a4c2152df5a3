/*
 * Sends SMS from worksheet rows, both through SendSMSForm and directly through SMS and
 * postrequest. It checks the rows recorded on the fake gateway account (Ortam.Hesap), the balance
 * charge, the validation messages and how the send time is chosen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalleRio.Properties;
using Xunit;

namespace DalleRio.Tests
{
    public class SmsTests
    {
        /// <summary>
        /// Holds the sender list from the last opened form so it can be asserted after the sends.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> gonderenler;

        private static void Gonder(Action<SendSMSForm> secim)
        {
            Ortam.Tikla<SendSMSForm>("SMS Gönder", f =>
            {
                gonderenler = f.Alan<ComboBox>("cborginator").Items.Cast<string>();
                // Index 1 skips the "--Seçin--" placeholder at index 0.
                f.Alan<ComboBox>("cborginator").SelectedIndex = 1;
                secim(f);
                f.Alan<Button>("btngonder").PerformClick();
            });
        }

        [Fact]
        public void Sayfanin_gecerli_satirlari_ag_gecidine_ulasir_bakiye_duser()
        {
            Ortam.Giris();
            // Three rows in columns A to C: a phone number stored as a double, the too-short
            // "12345", and a number with spaces and a leading 0.
            Ortam.Sayfa(new object[] { 5321234567.0, "Ayşe", "Görüşürüz" }, new object[] { "12345", "Hatalı", "x" }, new object[] { "0533 987 65 43", "Işık", "Selam" });
            double bakiye = Ortam.Hesap.Bakiye;
            int once = Ortam.Hesap.Gonderimler.Rows.Count;

            Gonder(f => { f.Alan<ComboBox>("cbgsm").SelectedItem = "A"; f.Alan<TextBox>("txtmesaj").Text = "Sayın {B}"; f.Alan<CheckBox>("chkturkce").Checked = true; });
            Gonder(f => { f.Alan<ComboBox>("cbgsm").SelectedItem = "A"; f.Alan<RadioButton>("rbkolon").Checked = true; f.Alan<ComboBox>("cbmesaj").SelectedItem = "C"; });
            // No GSM column is chosen here, so this send should stop at validation.
            Gonder(f => f.Alan<TextBox>("txtmesaj").Text = "Merhaba");

            var yeni = Ortam.Hesap.Gonderimler.Rows.Cast<DataRow>().Skip(once).Select(r => r["numara"] + " " + r["mesaj"]);
            // The "12345" row is dropped. 5321234567.0 becomes 5321234567 and "0533 987 65 43"
            // becomes 5339876543. With Turkish off, "Görüşürüz" is sent as "Gorusuruz".
            Assert.Equal(new[] { "5321234567 Say|67|n Ay|65|e", "5339876543 Say|67|n I|65||67|k", "5321234567 Gorusuruz", "5339876543 Selam" }, yeni);
            // Odd indices hold the two send results; index 4 is the third send's validation
            // message.
            Assert.Equal(new[] { "OK: 2", "OK: 2", "GSM kolonunu, gönderen adını ve mesaj kolonunu seçin." }, Ortam.Mesajlar.Where((m, i) => i % 2 == 1 || i == 4));
            Assert.Equal(new[] { "--Seçin--", "OZTEK" }, gonderenler);
            // Four messages were accepted at 0.05 each, so the balance drops by 0.20, checked to 6
            // decimals.
            Assert.Equal(bakiye - 4 * 0.05, Ortam.Hesap.Bakiye, 6);
        }

        [Fact]
        public void Onaysiz_gonderen_ve_dusuk_bakiye_hata_verir_zaman_yalniz_ileri_tarihte_verilir()
        {
            Ortam.Giris();
            DataTable dt = Ortam.Sayfa(new object[] { 5321234567.0 });
            Response Gonder(string gonderen) => new postrequest().postRequest(Settings.Default.smsurl,
                new SMS().prepeareSMSString(dt, "A", gonderen, true, "Merhaba", "", false, DateTime.Now, false, false).getPostString());
            // "YENIFIRMA" is not an approved sender, so the gateway answers with an error string.
            Assert.StartsWith("HATA", Gonder("YENIFIRMA").ResponseString);
            double bakiye = Ortam.Hesap.Bakiye;
            // 0.01 is less than one message's cost, so the send must be refused.
            Ortam.Hesap.Bakiye = 0.01;
            Assert.False(Gonder("OZTEK").ResponseResult);
            Ortam.Hesap.Bakiye = bakiye;

            DateTime ileri = new DateTime(2030, 1, 2, 3, 4, 0);
            // With the schedule flag set, the given time is kept. Without it, the time is the
            // current time, whatever date is passed.
            Assert.Equal(ileri, new SMS().prepeareSMSString(dt, "A", "OZTEK", true, "x", "", true, ileri, false, false).Tarih);
            Assert.True((DateTime.Now - new SMS().prepeareSMSString(dt, "A", "OZTEK", true, "x", "", false, ileri, false, false).Tarih).TotalMinutes < 1);
        }
    }
}
