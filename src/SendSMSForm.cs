/*
 * Builds and sends a bulk SMS from an Excel range. The range becomes a DataTable whose column
 * names fill the GSM and message pickers. The send button validates the choices, builds an
 * SMSInterface with prepeareSMSString, asks for confirmation with the message count, then posts
 * the form body to the smsurl setting; any exception from the post is shown as an error.
 */
using System;
using System.Data;

namespace DalleRio
{
    public partial class SendSMSForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built once in the constructor and reused by every send.
        /// </summary>
        private readonly DataTable dt;
        private readonly strings str = new strings();

        public SendSMSForm(Microsoft.Office.Interop.Excel.Range range)
        {
            InitializeComponent();
            dt = new kolon().tabloyap(range);
            kolon.doldur(this.cbgsm, new kolon().kolonlariver());
            kolon.doldur(this.cbmesaj, new kolon().kolonlariver());
            kolon.doldur(this.cborginator, new orginator().getOrginators());
            this.dtileri.Value = DateTime.Now;
        }

        private void btngonder_Click(object sender, EventArgs e)
        {
            // The message column is required only when rbkolon is checked; typed text is checked
            // next instead.
            if (this.cbgsm.Text == "--Seçin--" || this.cborginator.Text == "--Seçin--" || (this.rbkolon.Checked && this.cbmesaj.Text == "--Seçin--"))
            {
                str.HataGoster("GSM kolonunu, gönderen adını ve mesaj kolonunu seçin.");
                return;
            }
            if (this.rbmanuel.Checked && this.txtmesaj.Text.Trim() == "")
            {
                str.HataGoster("Gönderilecek mesajı yazın.");
                return;
            }
            SMSInterface sms = new SMS().prepeareSMSString(dt, this.cbgsm.Text, this.cborginator.Text, this.rbmanuel.Checked, this.txtmesaj.Text, this.cbmesaj.Text,
                this.chkileri.Checked, this.dtileri.Value, this.chkturkce.Checked, this.chkunicode.Checked);
            // Declining ends here with nothing sent.
            if (!str.SoruSor(sms.Messages.Count + " adet SMS gönderilecek. Onaylıyor musunuz?"))
            {
                return;
            }
            try
            {
                str.SonucGoster(new postrequest().postRequest(Properties.Settings.Default.smsurl, sms.getPostString()));
            }
            catch (Exception ex)
            {
                str.HataGoster(ex.Message);
            }
        }
    }
}
