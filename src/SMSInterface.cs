using System;
using System.Collections.Generic;

namespace DalleRio
{
    /// <summary>
    /// One send request: the messages share the originator, unicode flag and send time.
    /// </summary>
    class SMSInterface
    {
        public string Orginator { get; set; }
        public bool Unicode { get; set; }
        public DateTime Tarih { get; set; }
        public List<SMSMessageInterface> Messages { get; set; }

        public SMSInterface(string orginator, bool unicode, DateTime tarih, List<SMSMessageInterface> messages)
        {
            this.Orginator = orginator;
            this.Unicode = unicode;
            this.Tarih = tarih;
            this.Messages = messages;
        }

        /// <summary>
        /// The form body for the gateway, with the stored credentials. The texts go as SMS encoded
        /// them, which leaves no '&amp;', '=', '+' or '%'; the other values are escaped.
        /// </summary>
        public string getPostString()
        {
            user user = new kullanicidetay().getCredinals();
            string postdata = "kullaniciid=" + Uri.EscapeDataString(user.Kullaniciid) + "&kullaniciadi=" + Uri.EscapeDataString(user.Kullaniciad) + "&sifre=" + Uri.EscapeDataString(user.Kullanicisf)
                + "&orjinator=" + Uri.EscapeDataString(this.Orginator) + "&unicode=" + (this.Unicode ? "1" : "0") + "&tarih=" + Uri.EscapeDataString(this.Tarih.ToString("yyyy-MM-dd HH:mm"));
            foreach (SMSMessageInterface message in this.Messages)
            {
                postdata += "&numara=" + message.Numara + "&mesaj=" + message.Mesaj;
            }
            return postdata;
        }
    }

    class SMSMessageInterface
    {
        public string Numara { get; set; }
        public string Mesaj { get; set; }

        public SMSMessageInterface(string numara, string mesaj)
        {
            this.Numara = numara;
            this.Mesaj = mesaj;
        }
    }
}
