namespace DalleRio
{
    partial class wait
    {
        private void InitializeComponent()
        {
            this.lblbekle = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.lblbekle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblbekle.Name = "lblbekle";
            this.lblbekle.Text = "Lütfen bekleyin...";
            this.lblbekle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.Controls.Add(this.lblbekle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "wait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "wait";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblbekle;
    }
}
