/*
 * When the form loads, it titles itself with today's date, shows a wait form and binds the grid to
 * what report.RaporCek returns with the current moment as both bounds. It then hides five of the
 * generated columns and closes the wait form.
 */
using System;
using System.Windows.Forms;

namespace DalleRio
{
    public partial class dailyreport : DevExpress.XtraEditors.XtraForm
    {
        public dailyreport()
        {
            InitializeComponent();
        }

        private void dailyreport_Load(object sender, EventArgs e)
        {
            this.Text = DateTime.Now.ToString("D") + " - SMS Raporu";
            using (DevExpress.XtraSplashScreen.SplashScreenManager splashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(null, typeof(global::DalleRio.wait), true, true))
            {
                splashManager.ShowWaitForm();
                reports report = new reports();
                dgvreport.DataSource = report.RaporCek(DateTime.Now, DateTime.Now);
                try
                {
                    // Columns are generated from the bound source first; a missing name makes
                    // Columns[...] null, the exception is only logged, and the columns after it
                    // stay visible.
                    gridreport.PopulateColumns();
                    gridreport.Columns["boy"].Visible = false;
                    gridreport.Columns["sonuc"].Visible = false;
                    gridreport.Columns["tur"].Visible = false;
                    gridreport.Columns["fiyat"].Visible = false;
                    gridreport.Columns["gonderimtarihi"].Visible = false;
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
