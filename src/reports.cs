using System;
using System.Data;
using System.IO;

namespace DalleRio
{
    class reports
    {
        /// <summary>
        /// The balance and the SMS count as text for the info box, or an error text when the gateway
        /// could not be asked or did not know the account.
        /// </summary>
        public string GetCoins()
        {
            kullanicidetay k = new kullanicidetay();
            user user = k.getUserdetails();
            if (k.requestResult != 1)
            {
                return "Bakiye bilgisi alınamadı.";
            }
            return "Bakiye : " + user.Bakiye.ToString("N2") + " TL" + Environment.NewLine + "Kalan SMS : " + user.Kalansms;
        }

        /// <summary>
        /// The sends between the two days, both included. A refused request shows the gateway's
        /// text and gives an empty table.
        /// </summary>
        public DataTable RaporCek(DateTime baslangic, DateTime bitis)
        {
            user user = new kullanicidetay().getCredinals();
            LorrarioSMSWebReference.LorrarioSmsWebService service = new LorrarioSMSWebReference.LorrarioSmsWebService();
            string result = service.RaporSorgula(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf, baslangic.ToString("yyyy-MM-dd"), bitis.ToString("yyyy-MM-dd"));
            if (result.StartsWith("HATA"))
            {
                new strings().HataGoster(result);
                return new DataTable();
            }
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(result));
            return ds.Tables[0];
        }
    }
}
