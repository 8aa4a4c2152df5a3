/*
 * Loads the stored account from application settings, refreshes it from the SMS web service and
 * writes it back. getCredinals builds a user from the settings and mirrors the values in public
 * fields; getUserdetails sends those credentials to UyeBilgisiSorgula, parses the reply into the
 * same user and saves it through setCredinals on every path. requestResult records the outcome of
 * the last query.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DalleRio
{
    class kullanicidetay
    {
        public String kullaniciid = null;
        public String kullaniciad = null;
        public String kullanicisf = null;
        public double bakiye = 0;
        public double birimfiyat = 0;
        public int kalansms = 0;
        public bool bulundu = false;
        public string kullanicireel = null;

        /// <summary>
        /// -1 when the query threw or has not run, 0 when the reply held no "&lt;br&gt;", 1 when it
        /// was parsed.
        /// </summary>
        public int requestResult = -1;

        public bool newlogin = true;

        public kullanicidetay()
        {
            user user = this.getCredinals();
            // An empty stored id means no login has been saved yet.
            if (user.Kullaniciid == "")
            {
                newlogin = true;
            }

        }
        public user getUserdetails()
        {
            user user = this.getCredinals();
            LorrarioSMSWebReference.LorrarioSmsWebService service = new LorrarioSMSWebReference.LorrarioSmsWebService();
            try
            {
                string result = service
                    .UyeBilgisiSorgula(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf);

                // A reply without "<br>" is treated as an unknown account: figures are zeroed and
                // saved, while the stored unit price is kept.
                if (!result.Contains("<br>"))
                {
                    requestResult = 0;
                    user.setBalance(0);
                    user.setReelName("Bulunamadı");
                    user.setSMS(0);
                    user.setFound(false);
                    this.setCredinals(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf, user.Bakiye, user.BirimFiyat, user.Kalansms, user.ReelName, false);
                    return user;
                }
                requestResult = 1;
                // The reply is split into parts of the form name=value, and the text after the
                // first '=' is used: part 1 balance, 2 unit price, 3 SMS count, 4 contact name, 5
                // company.
                string[] sonuc = result.Split(new string[] { "<br>" }, StringSplitOptions.None);
                string reelname = "Yetkili :" + sonuc[4].Split('=')[1];
                // The company line is added only when its value, with spaces removed, has more
                // than one character.
                if (sonuc[5].Split('=')[1].Replace(" ", "").Length > 1)
                {
                    reelname = reelname + Environment.NewLine + "Firma  :" + sonuc[5].Split('=')[1];
                }
                user.setReelName(reelname);
                string bakiye = sonuc[1].Split('=')[1];
                string bfiyat = sonuc[2].Split('=')[1];
                string sms = sonuc[3].Split('=')[1];
                // The gateway writes a period as the decimal separator, so "12.50" reads as 12.5
                // under any culture.
                double bakiyex = Convert.ToDouble(bakiye, CultureInfo.InvariantCulture);
                user.setBalance(bakiyex);
                double bfiyatx = Convert.ToDouble(bfiyat, CultureInfo.InvariantCulture);
                user.setUnitPrice(bfiyatx);
                user.setSMS(Convert.ToInt32(sms));
                user.setFound(true);
                this.setCredinals(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf, user.Bakiye, user.BirimFiyat, user.Kalansms, user.ReelName, user.Found);
                return user;
            }
            catch
            {
                // Any failure, including a reply with fewer than six parts or a value that does
                // not parse, resets the figures like an unknown account and saves that state.
                requestResult = -1;
                user.setBalance(0);
                user.setReelName("Bulunamadı");
                user.setSMS(0);
                user.setFound(false);
                this.setCredinals(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf, user.Bakiye, user.BirimFiyat, user.Kalansms, user.ReelName, false);
                return user;
            }

        }

        public user getCredinals()
        {
            kullaniciad = DalleRio.Properties.Settings.Default.kullanici;
            kullaniciid = DalleRio.Properties.Settings.Default.userid;
            kullanicisf = DalleRio.Properties.Settings.Default.sifre;
            // The password is stored encrypted for this Windows user; one saved before that is read as it is.
            try
            {
                kullanicisf = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(kullanicisf), null, DataProtectionScope.CurrentUser));
            }
            catch
            {
            }
            bakiye = DalleRio.Properties.Settings.Default.bakiye;
            birimfiyat = DalleRio.Properties.Settings.Default.birimfiyat;
            kalansms = DalleRio.Properties.Settings.Default.smshakki;
            kullanicireel = DalleRio.Properties.Settings.Default.reelname;
            bulundu = DalleRio.Properties.Settings.Default.found;
            user user = new user(kullaniciad, kullaniciid, kullanicisf, bakiye, birimfiyat, kalansms, kullanicireel, bulundu);
            return user;
        }
        public void setCredinals(string id, string ad, string sf, double balance = 0, double unitprice = 0, int sms = 0, string reelname = "", bool found = false)
        {
            DalleRio.Properties.Settings.Default.kullanici = ad;
            DalleRio.Properties.Settings.Default.userid = id;
            // The password is encrypted with DPAPI for the current Windows user and stored as
            // Base64, which getCredinals reverses; a null sf makes GetBytes throw before Save is
            // reached.
            DalleRio.Properties.Settings.Default.sifre = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(sf), null, DataProtectionScope.CurrentUser));
            DalleRio.Properties.Settings.Default.bakiye = balance;
            DalleRio.Properties.Settings.Default.birimfiyat = unitprice;
            DalleRio.Properties.Settings.Default.smshakki = sms;
            DalleRio.Properties.Settings.Default.reelname = reelname;
            DalleRio.Properties.Settings.Default.found = found;
            // Save persists all eight values at once, so a later getCredinals or a new run sees
            // them.
            DalleRio.Properties.Settings.Default.Save();
        }

    }
}
