/*
 * Lets the user pick two dates and fills the grid with the gateway's send report for them, showing
 * a wait form during the call and then hiding five detail columns.
 */
using System;

namespace DalleRio
{
    public partial class dateraport : DevExpress.XtraEditors.XtraForm
    {
        public dateraport()
        {
            InitializeComponent();
        }

        private void btnrapor_Click(object sender, EventArgs e)
        {
            // The using block disposes the manager, so the wait form is also released when
            // RaporCek throws before CloseWaitForm is reached.
            using (DevExpress.XtraSplashScreen.SplashScreenManager splashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(null, typeof(global::DalleRio.wait), true, true))
            {
                splashManager.ShowWaitForm();
                reports report = new reports();
                dgvreport.DataSource = report.RaporCek(dtbaslangic.Value, dtbitis.Value);
                try
                {
                    // Rebuilds the columns from the returned table; a refused query gives a table
                    // with no columns, so the first lookup below yields no column and the loop
                    // ends in the catch.
                    gridreport.PopulateColumns();
                    // Hidden as in dailyreport; a missing column stops the hiding there.
                    foreach (string kolon in new[] { "boy", "sonuc", "tur", "fiyat", "gonderimtarihi" })
                    {
                        gridreport.Columns[kolon].Visible = false;
                    }
                }
                catch (Exception ee)
                {
                    System.Diagnostics.Debug.WriteLine(ee.Message);
                }
                splashManager.CloseWaitForm();
            }
        }
    }
}
