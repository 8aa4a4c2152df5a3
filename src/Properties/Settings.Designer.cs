namespace DalleRio.Properties
{
    using System.Configuration;

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default { get { return defaultInstance; } }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string kullanici { get { return ((string)(this["kullanici"])); } set { this["kullanici"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string userid { get { return ((string)(this["userid"])); } set { this["userid"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string sifre { get { return ((string)(this["sifre"])); } set { this["sifre"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("0")]
        public double bakiye { get { return ((double)(this["bakiye"])); } set { this["bakiye"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("0")]
        public double birimfiyat { get { return ((double)(this["birimfiyat"])); } set { this["birimfiyat"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("0")]
        public int smshakki { get { return ((int)(this["smshakki"])); } set { this["smshakki"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string reelname { get { return ((string)(this["reelname"])); } set { this["reelname"] = value; } }

        [UserScopedSetting(), DefaultSettingValue("False")]
        public bool found { get { return ((bool)(this["found"])); } set { this["found"] = value; } }

        [ApplicationScopedSetting(), SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://localhost:8099/LorrarioSmsWebService.asmx")]
        public string DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService { get { return ((string)(this["DalleRio_LorrarioSMSWebReference_LorrarioSmsWebService"])); } }

        [ApplicationScopedSetting(), DefaultSettingValue("http://localhost:8099/smsgonder")]
        public string smsurl { get { return ((string)(this["smsurl"])); } }
    }
}
