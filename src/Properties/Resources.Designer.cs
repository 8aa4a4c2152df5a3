namespace DalleRio.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DalleRio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _1405045991_email_send_receive { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1405045991_email_send_receive"))); } }

        internal static System.Drawing.Bitmap _1405394541_Statistics { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1405394541_Statistics"))); } }

        internal static System.Drawing.Bitmap Calendar_icon { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Calendar_icon"))); } }

        internal static System.Drawing.Bitmap _1405045972_table_import { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1405045972_table_import"))); } }

        internal static System.Drawing.Bitmap _1405394566_coins { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1405394566_coins"))); } }

        internal static System.Drawing.Bitmap preferences_system { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("preferences_system"))); } }

        internal static System.Drawing.Bitmap _1405046174_information2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1405046174_information2"))); } }
    }
}
