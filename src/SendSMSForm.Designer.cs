namespace DalleRio
{
    partial class SendSMSForm
    {
        private void InitializeComponent()
        {
            this.lblgsm = new System.Windows.Forms.Label();
            this.cbgsm = new System.Windows.Forms.ComboBox();
            this.lblorginator = new System.Windows.Forms.Label();
            this.cborginator = new System.Windows.Forms.ComboBox();
            this.rbmanuel = new System.Windows.Forms.RadioButton();
            this.txtmesaj = new System.Windows.Forms.TextBox();
            this.rbkolon = new System.Windows.Forms.RadioButton();
            this.cbmesaj = new System.Windows.Forms.ComboBox();
            this.chkileri = new System.Windows.Forms.CheckBox();
            this.dtileri = new System.Windows.Forms.DateTimePicker();
            this.chkturkce = new System.Windows.Forms.CheckBox();
            this.chkunicode = new System.Windows.Forms.CheckBox();
            this.btngonder = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lblgsm.AutoSize = true;
            this.lblgsm.Location = new System.Drawing.Point(12, 15);
            this.lblgsm.Name = "lblgsm";
            this.lblgsm.Text = "GSM Kolonu";

            this.cbgsm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbgsm.Location = new System.Drawing.Point(130, 12);
            this.cbgsm.Name = "cbgsm";
            this.cbgsm.Size = new System.Drawing.Size(270, 21);

            this.lblorginator.AutoSize = true;
            this.lblorginator.Location = new System.Drawing.Point(12, 42);
            this.lblorginator.Name = "lblorginator";
            this.lblorginator.Text = "Gönderen Adı";

            this.cborginator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cborginator.Location = new System.Drawing.Point(130, 39);
            this.cborginator.Name = "cborginator";
            this.cborginator.Size = new System.Drawing.Size(270, 21);

            this.rbmanuel.AutoSize = true;
            this.rbmanuel.Checked = true;
            this.rbmanuel.Location = new System.Drawing.Point(12, 66);
            this.rbmanuel.Name = "rbmanuel";
            this.rbmanuel.Text = "Mesajı yaz";

            this.txtmesaj.Location = new System.Drawing.Point(130, 66);
            this.txtmesaj.Name = "txtmesaj";
            this.txtmesaj.Size = new System.Drawing.Size(270, 90);
            this.txtmesaj.Multiline = true;

            this.rbkolon.AutoSize = true;
            this.rbkolon.Location = new System.Drawing.Point(12, 165);
            this.rbkolon.Name = "rbkolon";
            this.rbkolon.Text = "Mesaj kolonu";

            this.cbmesaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbmesaj.Location = new System.Drawing.Point(130, 164);
            this.cbmesaj.Name = "cbmesaj";
            this.cbmesaj.Size = new System.Drawing.Size(270, 21);

            this.chkileri.AutoSize = true;
            this.chkileri.Location = new System.Drawing.Point(12, 194);
            this.chkileri.Name = "chkileri";
            this.chkileri.Text = "İleri tarihte";

            this.dtileri.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtileri.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtileri.Location = new System.Drawing.Point(130, 192);
            this.dtileri.Name = "dtileri";
            this.dtileri.Size = new System.Drawing.Size(150, 20);

            this.chkturkce.AutoSize = true;
            this.chkturkce.Location = new System.Drawing.Point(12, 224);
            this.chkturkce.Name = "chkturkce";
            this.chkturkce.Text = "Türkçe karakter";

            this.chkunicode.AutoSize = true;
            this.chkunicode.Location = new System.Drawing.Point(130, 224);
            this.chkunicode.Name = "chkunicode";
            this.chkunicode.Text = "Unicode";

            this.btngonder.Location = new System.Drawing.Point(300, 255);
            this.btngonder.Name = "btngonder";
            this.btngonder.Size = new System.Drawing.Size(100, 28);
            this.btngonder.Text = "Gönder";
            this.btngonder.Click += new System.EventHandler(this.btngonder_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 295);
            this.Controls.Add(this.btngonder);
            this.Controls.Add(this.chkunicode);
            this.Controls.Add(this.chkturkce);
            this.Controls.Add(this.dtileri);
            this.Controls.Add(this.chkileri);
            this.Controls.Add(this.cbmesaj);
            this.Controls.Add(this.rbkolon);
            this.Controls.Add(this.txtmesaj);
            this.Controls.Add(this.rbmanuel);
            this.Controls.Add(this.cborginator);
            this.Controls.Add(this.lblorginator);
            this.Controls.Add(this.cbgsm);
            this.Controls.Add(this.lblgsm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendSMSForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Gönder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblgsm;
        private System.Windows.Forms.ComboBox cbgsm;
        private System.Windows.Forms.Label lblorginator;
        private System.Windows.Forms.ComboBox cborginator;
        private System.Windows.Forms.RadioButton rbmanuel;
        private System.Windows.Forms.TextBox txtmesaj;
        private System.Windows.Forms.RadioButton rbkolon;
        private System.Windows.Forms.ComboBox cbmesaj;
        private System.Windows.Forms.CheckBox chkileri;
        private System.Windows.Forms.DateTimePicker dtileri;
        private System.Windows.Forms.CheckBox chkturkce;
        private System.Windows.Forms.CheckBox chkunicode;
        private System.Windows.Forms.Button btngonder;
    }
}
