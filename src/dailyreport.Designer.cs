namespace DalleRio
{
    partial class dailyreport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvreport = new DevExpress.XtraGrid.GridControl();
            this.gridreport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvreport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridreport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvreport
            // 
            this.dgvreport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvreport.Location = new System.Drawing.Point(0, 0);
            this.dgvreport.MainView = this.gridreport;
            this.dgvreport.Name = "dgvreport";
            this.dgvreport.Size = new System.Drawing.Size(884, 368);
            this.dgvreport.TabIndex = 0;
            this.dgvreport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridreport});
            // 
            // gridreport
            // 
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
            // 
            // dailyreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 368);
            this.Controls.Add(this.dgvreport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "dailyreport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bugünün Raporu";
            this.Load += new System.EventHandler(this.dailyreport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvreport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridreport)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgvreport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridreport;
    }
}
