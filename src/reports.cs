using System;
using System.Data;
using System.IO;

namespace DalleRio
{
    class reports
    {
        /// <summary>
        /// The balance and SMS count, or an error text when the gateway did not answer them.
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
        /// The sends of the two days and those between. A refusal is shown; the table is then empty.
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
