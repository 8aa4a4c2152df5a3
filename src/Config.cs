/*
 * Edits the stored gateway credentials: the fields load from getCredinals, and saving writes them
 * back, then checks them with getUserdetails to show the name and balance.
 */
using System;

namespace DalleRio
{
    public partial class Config : DevExpress.XtraEditors.XtraForm
    {
        private readonly kullanicidetay kullanici = new kullanicidetay();
        private readonly strings str = new strings();

        public Config()
        {
            InitializeComponent();
            user user = kullanici.getCredinals();
            this.txtid.Text = user.Kullaniciid;
            this.txtad.Text = user.Kullaniciad;
            this.txtsifre.Text = user.Kullanicisf;
            this.lblbilgi.Text = user.ReelName;
        }

        private void btnkaydet_Click(object sender, EventArgs e)
        {
            // Id and name are trimmed; the password is kept as typed.
            kullanici.setCredinals(this.txtid.Text.Trim(), this.txtad.Text.Trim(), this.txtsifre.Text);
            user user = kullanici.getUserdetails();
            // Set before the Found check, so the label also updates on failure.
            this.lblbilgi.Text = user.ReelName;
            if (user.Found)
            {
                // N2 gives two decimals in the current culture, e.g. 1234.5 as 1,234.50.
                this.lblbilgi.Text += Environment.NewLine + "Bakiye : " + user.Bakiye.ToString("N2") + " TL";
            }
            else
            {
                str.HataGoster("Kullanıcı adı şifre kombinasyonunuz geçersiz.");
            }
        }
    }
}
