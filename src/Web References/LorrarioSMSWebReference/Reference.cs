/*
 * Each method makes one synchronous document-style call that passes the user id, name and password
 * first, then its own arguments, and returns the service's single string result.
 */
namespace DalleRio.LorrarioSMSWebReference
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>The SMS gateway's SOAP web service; its address is the setting of the same name.</summary>
    [WebServiceBinding(Name = "LorrarioSmsWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class LorrarioSmsWebService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The address is read once per proxy, so each new instance picks up the current setting.
        /// </summary>
        public LorrarioSmsWebService()
        {
            this.Url = global::DalleRio.Properties.Settings.Default.DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService;
        }

        [SoapDocumentMethod("http://tempuri.org/UyeBilgisiSorgula")]
        public string UyeBilgisiSorgula(string kullaniciid, string kullaniciadi, string sifre)
        {
            // Invoke returns the response values as an array whose index 0 is the return value; a
            // SOAP fault surfaces as a SoapException.
            return ((string)(this.Invoke("UyeBilgisiSorgula", new object[] { kullaniciid, kullaniciadi, sifre })[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/OrjinatorSorgula")]
        public string OrjinatorSorgula(string kullaniciid, string kullaniciadi, string sifre, string orjinator)
        {
            return ((string)(this.Invoke("OrjinatorSorgula", new object[] { kullaniciid, kullaniciadi, sifre, orjinator })[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GrupOlustur")]
        public string GrupOlustur(string kullaniciid, string kullaniciadi, string sifre, string grupadi, string kisiler)
        {
            return ((string)(this.Invoke("GrupOlustur", new object[] { kullaniciid, kullaniciadi, sifre, grupadi, kisiler })[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/RaporSorgula")]
        public string RaporSorgula(string kullaniciid, string kullaniciadi, string sifre, string baslangic, string bitis)
        {
            // Dates travel as strings; their format is left to the caller.
            return ((string)(this.Invoke("RaporSorgula", new object[] { kullaniciid, kullaniciadi, sifre, baslangic, bitis })[0]));
        }
    }
}
