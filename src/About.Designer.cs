namespace DalleRio
{
    partial class About
    {
        private void InitializeComponent()
        {
            this.lblurun = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.lblurun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblurun.Name = "lblurun";
            this.lblurun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 111);
            this.Controls.Add(this.lblurun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hakkımızda";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblurun;
    }
}
