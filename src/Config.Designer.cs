namespace DalleRio
{
    partial class Config
    {
        private void InitializeComponent()
        {
            this.lblid = new System.Windows.Forms.Label();
            this.txtid = new System.Windows.Forms.TextBox();
            this.lblad = new System.Windows.Forms.Label();
            this.txtad = new System.Windows.Forms.TextBox();
            this.lblsifre = new System.Windows.Forms.Label();
            this.txtsifre = new System.Windows.Forms.TextBox();
            this.btnkaydet = new System.Windows.Forms.Button();
            this.lblbilgi = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.lblid.AutoSize = true;
            this.lblid.Location = new System.Drawing.Point(12, 15);
            this.lblid.Name = "lblid";
            this.lblid.Text = "Kullanıcı ID";

            this.txtid.Location = new System.Drawing.Point(110, 12);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(200, 20);

            this.lblad.AutoSize = true;
            this.lblad.Location = new System.Drawing.Point(12, 41);
            this.lblad.Name = "lblad";
            this.lblad.Text = "Kullanıcı Adı";

            this.txtad.Location = new System.Drawing.Point(110, 38);
            this.txtad.Name = "txtad";
            this.txtad.Size = new System.Drawing.Size(200, 20);

            this.lblsifre.AutoSize = true;
            this.lblsifre.Location = new System.Drawing.Point(12, 67);
            this.lblsifre.Name = "lblsifre";
            this.lblsifre.Text = "Şifre";

            this.txtsifre.Location = new System.Drawing.Point(110, 64);
            this.txtsifre.Name = "txtsifre";
            this.txtsifre.Size = new System.Drawing.Size(200, 20);
            this.txtsifre.PasswordChar = '*';

            this.btnkaydet.Location = new System.Drawing.Point(210, 92);
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Size = new System.Drawing.Size(100, 28);
            this.btnkaydet.Text = "Kaydet";
            this.btnkaydet.Click += new System.EventHandler(this.btnkaydet_Click);

            this.lblbilgi.Location = new System.Drawing.Point(12, 128);
            this.lblbilgi.Name = "lblbilgi";
            this.lblbilgi.Size = new System.Drawing.Size(298, 60);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 196);
            this.Controls.Add(this.lblbilgi);
            this.Controls.Add(this.btnkaydet);
            this.Controls.Add(this.txtsifre);
            this.Controls.Add(this.lblsifre);
            this.Controls.Add(this.txtad);
            this.Controls.Add(this.lblad);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.lblid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Config";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayarlar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblid;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Label lblad;
        private System.Windows.Forms.TextBox txtad;
        private System.Windows.Forms.Label lblsifre;
        private System.Windows.Forms.TextBox txtsifre;
        private System.Windows.Forms.Button btnkaydet;
        private System.Windows.Forms.Label lblbilgi;
    }
}
