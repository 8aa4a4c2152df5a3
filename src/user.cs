/*
 * Carries one account's stored login and its balance, unit price, remaining SMS count, display
 * name and found flag between the settings and the web service query. The set methods assign a
 * value and return what was stored.
 */
using System;

namespace DalleRio
{
    class user
    {
        public String Kullaniciad { get; set; }

        public String Kullaniciid { get; set; }

        public String Kullanicisf { get; set; }

        public double Bakiye { get; set; }

        public double BirimFiyat { get; set; }

        public int Kalansms { get; set; }

        public string ReelName { get; set; }

        /// <summary>
        /// Mirrors the stored flag, which getUserdetails sets true only after parsing a reply.
        /// </summary>
        public bool Found { get; set; }

        /// <summary>
        /// Arguments come in name, id, password order, which differs from the id, name order of
        /// setCredinals.
        /// </summary>
        public user(string kullaniciad, string kullaniciid, string kullanicisf, double bakiye, double birimfiyat, int kalansms, string reelname, bool found)
        {
            this.Kullaniciad = kullaniciad;
            this.Kullaniciid = kullaniciid;
            this.Kullanicisf = kullanicisf;
            this.Bakiye = bakiye;
            this.BirimFiyat = birimfiyat;
            this.Kalansms = kalansms;
            this.ReelName = reelname;
            this.Found = found;
        }
        public double setBalance(double balance)
        {
            this.Bakiye = balance;
            return this.Bakiye;
        }
        public double setUnitPrice(double unitprice)
        {
            this.BirimFiyat = unitprice;
            return this.BirimFiyat;
        }
        public int setSMS(int sms)
        {
            this.Kalansms = sms;
            return this.Kalansms;
        }
        public string setReelName(string reelname)
        {
            this.ReelName = reelname;
            return this.ReelName;
        }
        public bool setFound(bool found)
        {
            this.Found = found;
            return this.Found;
        }
    }
}
