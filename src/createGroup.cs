/*
 * Creates a contact group on the gateway from an Excel range. The range becomes a DataTable whose
 * column names fill four pickers. On submit each row's GSM cell is validated, rows with a positive
 * number become Contacts with optional name, surname and note, and the joined list goes to
 * GrupOlustur with the stored credentials. The reply is wrapped in Response and shown; exceptions
 * appear as error messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DalleRio
{
    public partial class createGroup : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataTable dt;
        private readonly strings str = new strings();

        public createGroup(Microsoft.Office.Interop.Excel.Range range)
        {
            InitializeComponent();
            dt = new kolon().tabloyap(range);
            kolon.doldur(this.cbgsm, new kolon().kolonlariver());
            kolon.doldur(this.cbad, new kolon().kolonlariver());
            kolon.doldur(this.cbsoyad, new kolon().kolonlariver());
            kolon.doldur(this.cbnot, new kolon().kolonlariver());
        }

        private string hucre(DataRow row, System.Windows.Forms.ComboBox combo)
        {
            // A column left at '--Seçin--' yields an empty field, so only the GSM column is
            // required.
            return combo.Text == "--Seçin--" ? "" : str.cleanUnusedCharacters(row[combo.Text].ToString());
        }

        private void btnolustur_Click(object sender, EventArgs e)
        {
            if (this.txtgrupadi.Text.Trim() == "" || this.cbgsm.Text == "--Seçin--")
            {
                str.HataGoster("Grup adını yazın ve GSM kolonunu seçin.");
                return;
            }
            gsmnumber valid = new gsmnumber();
            List<Contact> contacts = new List<Contact>();
            foreach (DataRow row in dt.Rows)
            {
                long number = valid.validatenumber(row[this.cbgsm.Text].ToString());
                // Rows whose number validates to zero or below are dropped without notice.
                if (number > 0)
                {
                    contacts.Add(new Contact(hucre(row, this.cbad), hucre(row, this.cbsoyad), number.ToString(), hucre(row, this.cbnot)));
                }
            }
            // Each entry is number:name:surname:note and entries are joined by <br>, so number 123
            // with only name A gives 123:A::.
            string kisiler = string.Join("<br>", contacts.Select(c => c.GSMNumber + ":" + c.Name + ":" + c.Surname + ":" + c.Note));
            user user = new kullanicidetay().getCredinals();
            try
            {
                str.SonucGoster(new Response(new LorrarioSMSWebReference.LorrarioSmsWebService()
                    .GrupOlustur(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf, this.txtgrupadi.Text.Trim(), kisiler)));
            }
            catch (Exception ex)
            {
                str.HataGoster(ex.Message);
            }
        }
    }
}
