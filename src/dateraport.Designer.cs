namespace DalleRio
{
    partial class dateraport
    {
        private void InitializeComponent()
        {
            this.dgvreport = new DevExpress.XtraGrid.GridControl();
            this.gridreport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlust = new System.Windows.Forms.Panel();
            this.dtbaslangic = new System.Windows.Forms.DateTimePicker();
            this.dtbitis = new System.Windows.Forms.DateTimePicker();
            this.btnrapor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvreport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridreport)).BeginInit();
            this.pnlust.SuspendLayout();
            this.SuspendLayout();
            this.dgvreport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvreport.Location = new System.Drawing.Point(0, 0);
            this.dgvreport.MainView = this.gridreport;
            this.dgvreport.Name = "dgvreport";
            this.dgvreport.Size = new System.Drawing.Size(884, 328);
            this.dgvreport.TabIndex = 0;
            this.dgvreport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridreport});
            this.gridreport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gridreport.GridControl = this.dgvreport;
            this.gridreport.Name = "gridreport";
            this.gridreport.OptionsFilter.AllowFilterEditor = false;
            this.gridreport.OptionsFind.AlwaysVisible = true;
            this.gridreport.OptionsMenu.EnableColumnMenu = false;
            this.gridreport.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridreport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridreport.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridreport.OptionsView.ShowFooter = true;
            this.gridreport.OptionsView.ShowGroupPanel = false;
            this.pnlust.Controls.Add(this.btnrapor);
            this.pnlust.Controls.Add(this.dtbitis);
            this.pnlust.Controls.Add(this.dtbaslangic);
            this.pnlust.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlust.Location = new System.Drawing.Point(0, 0);
            this.pnlust.Name = "pnlust";
            this.pnlust.Size = new System.Drawing.Size(884, 40);
            this.dtbaslangic.Location = new System.Drawing.Point(12, 10);
            this.dtbaslangic.Name = "dtbaslangic";
            this.dtbaslangic.Size = new System.Drawing.Size(200, 20);
            this.dtbitis.Location = new System.Drawing.Point(224, 10);
            this.dtbitis.Name = "dtbitis";
            this.dtbitis.Size = new System.Drawing.Size(200, 20);
            this.btnrapor.Location = new System.Drawing.Point(436, 6);
            this.btnrapor.Name = "btnrapor";
            this.btnrapor.Size = new System.Drawing.Size(100, 28);
            this.btnrapor.Text = "Raporla";
            this.btnrapor.Click += new System.EventHandler(this.btnrapor_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 368);
            this.Controls.Add(this.dgvreport);
            this.Controls.Add(this.pnlust);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "dateraport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İki Tarih Arası Rapor";
            ((System.ComponentModel.ISupportInitialize)(this.dgvreport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridreport)).EndInit();
            this.pnlust.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgvreport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridreport;
        private System.Windows.Forms.Panel pnlust;
        private System.Windows.Forms.DateTimePicker dtbaslangic;
        private System.Windows.Forms.DateTimePicker dtbitis;
        private System.Windows.Forms.Button btnrapor;
    }
}
