namespace DalleRio
{
    partial class createGroup
    {
        private void InitializeComponent()
        {
            this.lblgrupadi = new System.Windows.Forms.Label();
            this.txtgrupadi = new System.Windows.Forms.TextBox();
            this.lblgsm = new System.Windows.Forms.Label();
            this.cbgsm = new System.Windows.Forms.ComboBox();
            this.lblad = new System.Windows.Forms.Label();
            this.cbad = new System.Windows.Forms.ComboBox();
            this.lblsoyad = new System.Windows.Forms.Label();
            this.cbsoyad = new System.Windows.Forms.ComboBox();
            this.lblnot = new System.Windows.Forms.Label();
            this.cbnot = new System.Windows.Forms.ComboBox();
            this.btnolustur = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lblgrupadi.AutoSize = true;
            this.lblgrupadi.Location = new System.Drawing.Point(12, 15);
            this.lblgrupadi.Name = "lblgrupadi";
            this.lblgrupadi.Text = "Grup Adı";

            this.txtgrupadi.Location = new System.Drawing.Point(130, 12);
            this.txtgrupadi.Name = "txtgrupadi";
            this.txtgrupadi.Size = new System.Drawing.Size(270, 20);

            this.lblgsm.AutoSize = true;
            this.lblgsm.Location = new System.Drawing.Point(12, 42);
            this.lblgsm.Name = "lblgsm";
            this.lblgsm.Text = "GSM Kolonu";

            this.cbgsm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbgsm.Location = new System.Drawing.Point(130, 39);
            this.cbgsm.Name = "cbgsm";
            this.cbgsm.Size = new System.Drawing.Size(270, 21);

            this.lblad.AutoSize = true;
            this.lblad.Location = new System.Drawing.Point(12, 69);
            this.lblad.Name = "lblad";
            this.lblad.Text = "Ad Kolonu";

            this.cbad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbad.Location = new System.Drawing.Point(130, 66);
            this.cbad.Name = "cbad";
            this.cbad.Size = new System.Drawing.Size(270, 21);

            this.lblsoyad.AutoSize = true;
            this.lblsoyad.Location = new System.Drawing.Point(12, 96);
            this.lblsoyad.Name = "lblsoyad";
            this.lblsoyad.Text = "Soyad Kolonu";

            this.cbsoyad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsoyad.Location = new System.Drawing.Point(130, 93);
            this.cbsoyad.Name = "cbsoyad";
            this.cbsoyad.Size = new System.Drawing.Size(270, 21);

            this.lblnot.AutoSize = true;
            this.lblnot.Location = new System.Drawing.Point(12, 123);
            this.lblnot.Name = "lblnot";
            this.lblnot.Text = "Not Kolonu";

            this.cbnot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbnot.Location = new System.Drawing.Point(130, 120);
            this.cbnot.Name = "cbnot";
            this.cbnot.Size = new System.Drawing.Size(270, 21);

            this.btnolustur.Location = new System.Drawing.Point(300, 152);
            this.btnolustur.Name = "btnolustur";
            this.btnolustur.Size = new System.Drawing.Size(100, 28);
            this.btnolustur.Text = "Oluştur";
            this.btnolustur.Click += new System.EventHandler(this.btnolustur_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 192);
            this.Controls.Add(this.btnolustur);
            this.Controls.Add(this.cbnot);
            this.Controls.Add(this.lblnot);
            this.Controls.Add(this.cbsoyad);
            this.Controls.Add(this.lblsoyad);
            this.Controls.Add(this.cbad);
            this.Controls.Add(this.lblad);
            this.Controls.Add(this.cbgsm);
            this.Controls.Add(this.lblgsm);
            this.Controls.Add(this.txtgrupadi);
            this.Controls.Add(this.lblgrupadi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "createGroup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grup Oluştur";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblgrupadi;
        private System.Windows.Forms.TextBox txtgrupadi;
        private System.Windows.Forms.Label lblgsm;
        private System.Windows.Forms.ComboBox cbgsm;
        private System.Windows.Forms.Label lblad;
        private System.Windows.Forms.ComboBox cbad;
        private System.Windows.Forms.Label lblsoyad;
        private System.Windows.Forms.ComboBox cbsoyad;
        private System.Windows.Forms.Label lblnot;
        private System.Windows.Forms.ComboBox cbnot;
        private System.Windows.Forms.Button btnolustur;
    }
}
