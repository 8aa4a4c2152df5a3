/*
 * Hooks the add-in into its host: the constructor stores the factory in Globals, and Initialize
 * fetches the host Excel Application and publishes this instance through Globals.ThisAddIn for
 * other code.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace DalleRio
{
    public partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Excel.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Excel.ApplicationFactory factory, IServiceProvider serviceProvider) : base(factory, serviceProvider)
        {
            Globals.Factory = factory;
        }

        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<Excel.Application>(typeof(Excel.Application), "Application");
            Globals.ThisAddIn = this;
        }
    }

    internal sealed partial class Globals
    {
        /// <summary>
        /// Assigned in Initialize, after Application is fetched.
        /// </summary>
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }
    }
}
