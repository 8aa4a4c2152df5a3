using System;
using System.Diagnostics;
using Microsoft.Office.Tools.Ribbon;


namespace DalleRio
{
    public class Ribbon1 : RibbonBase
    {
        internal RibbonTab tab1;
        internal RibbonGroup ribbon1group;
        internal RibbonButton rbGroupCreate;
        internal RibbonButton rbSettings;
        internal RibbonButton rbAbout;
        internal RibbonGroup group1;
        internal RibbonGroup group2;
        internal RibbonButton rbGunlukRapor;
        internal RibbonButton rbBakiye;
        public RibbonGroup group3;
        internal RibbonButton rbSMSsend;
        internal RibbonButton ikitarihrapor;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2010 Silver");
        }

        private void rbSettings_Click(object sender, RibbonControlEventArgs e)
        {
            using (DalleRio.Config config = new DalleRio.Config())
            {
                config.ShowDialog();
            }
        }

        private void rbSMSsend_Click(object sender, RibbonControlEventArgs e)
        {
          
            if (!promoteLoggeduser())
            {
                DalleRio.Config config = new DalleRio.Config();
                str.HataGoster("Kullanıcı adı şifre kombinasyonunuz geçersiz.\r\nİlk Önce bu ayarları yapmanız gerekmektedir.");
                config.ShowDialog();
                config.Dispose();

            }
            else
            {


                try
                {
                    Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;
                    Microsoft.Office.Interop.Excel.Worksheet sheet = app.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                    Microsoft.Office.Interop.Excel.Range last = sheet.Cells.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell, Type.Missing);
                    string lastrow = "Z" + last.Row;
                    Microsoft.Office.Interop.Excel.Range dataRange = sheet.get_Range("A1", lastrow);
                    using (DalleRio.SendSMSForm sendSMS = new DalleRio.SendSMSForm(dataRange))
                    {
                        sendSMS.ShowDialog();
                    }

                }
                catch (Exception error)
                {
                    str.HataGoster(error.Message);
                }
            }
        }

        private void rbGroupCreate_Click(object sender, RibbonControlEventArgs e)
        {
            if (!promoteLoggeduser())
            {
                DalleRio.Config config = new DalleRio.Config();
                str.HataGoster("Kullanıcı adı şifre kombinasyonunuz geçersiz.\r\nİlk Önce bu ayarları yapmanız gerekmektedir.");
                config.ShowDialog();
                config.Dispose();

            }
            else
            {

                try
                {
                    Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;
                    Microsoft.Office.Interop.Excel.Worksheet sheet = app.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                    Microsoft.Office.Interop.Excel.Range last = sheet.Cells.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell, Type.Missing);
                    string lastrow = "Z" + last.Row;
                    Microsoft.Office.Interop.Excel.Range dataRange = sheet.get_Range("A1", lastrow);
                    using (DalleRio.createGroup groupadd = new DalleRio.createGroup(dataRange))
                    {
                        groupadd.ShowDialog();
                    }

                }
                catch (Exception error)
                {
                    str.HataGoster(error.Message);
                }
            }
        }

        private void rbGunlukRapor_Click(object sender, RibbonControlEventArgs e)
        {
            if (!promoteLoggeduser())
            {
                DalleRio.Config config = new DalleRio.Config();
                str.HataGoster("Kullanıcı adı şifre kombinasyonunuz geçersiz.\r\nİlk Önce bu ayarları yapmanız gerekmektedir.");
                config.ShowDialog();
                config.Dispose();

            }
            else
            {
                using (DalleRio.dailyreport d = new DalleRio.dailyreport())
                {
                    d.ShowDialog();
                }
            }
        }

        private void rbBakiye_Click(object sender, RibbonControlEventArgs e)
        {
            if (!promoteLoggeduser())
            {
                DalleRio.Config config = new DalleRio.Config();
                str.HataGoster("Kullanıcı adı şifre kombinasyonunuz geçersiz.\r\nİlk Önce bu ayarları yapmanız gerekmektedir.");
                config.ShowDialog();
                config.Dispose();

            }
            else
            {
                DalleRio.reports r = new DalleRio.reports();
                str.BilgiGoster(r.GetCoins());
            }
        }
        private bool promoteLoggeduser()
        {
            DalleRio.kullanicidetay k = new DalleRio.kullanicidetay();
            DalleRio.user u = k.getCredinals();
            return u.Found;
        }

        private void ikitarihrapor_Click(object sender, RibbonControlEventArgs e)
        {
            if (!promoteLoggeduser())
            {
                DalleRio.Config config = new DalleRio.Config();
                str.HataGoster("Kullanıcı adı şifre kombinasyonunuz geçersiz.\r\nİlk Önce bu ayarları yapmanız gerekmektedir.");
                config.ShowDialog();
                config.Dispose();

            }
            else
            {
                using (DalleRio.dateraport d = new DalleRio.dateraport())
                {
                    d.ShowDialog();
                }
            }
        }

        private void rbAbout_Click(object sender, RibbonControlEventArgs e)
        {
            using (DalleRio.About aboutform = new DalleRio.About())
            {
                aboutform.ShowDialog();
            }
        }

        private readonly strings str = new strings();

        private System.ComponentModel.IContainer components;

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
            this.tab1 = this.Factory.CreateRibbonTab();
            this.ribbon1group = this.Factory.CreateRibbonGroup();
            this.rbSMSsend = this.Factory.CreateRibbonButton();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.rbGunlukRapor = this.Factory.CreateRibbonButton();
            this.ikitarihrapor = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.rbGroupCreate = this.Factory.CreateRibbonButton();
            this.rbBakiye = this.Factory.CreateRibbonButton();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.rbSettings = this.Factory.CreateRibbonButton();
            this.rbAbout = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.ribbon1group.SuspendLayout();
            this.group3.SuspendLayout();
            this.group2.SuspendLayout();
            this.group1.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.ribbon1group);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "ÖZTEK SMS";
            this.tab1.Name = "tab1";
            // 
            // ribbon1group
            // 
            this.ribbon1group.Items.Add(this.rbSMSsend);
            this.ribbon1group.Label = "SMS İşlemleri";
            this.ribbon1group.Name = "ribbon1group";
            // 
            // rbSMSsend
            // 
            this.rbSMSsend.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.rbSMSsend.Image = DalleRio.Properties.Resources._1405045991_email_send_receive;
            this.rbSMSsend.Label = "SMS Gönder";
            this.rbSMSsend.Name = "rbSMSsend";
            this.rbSMSsend.ShowImage = true;
            this.rbSMSsend.Click += new RibbonControlEventHandler(this.rbSMSsend_Click);
            // 
            // group3
            // 
            this.group3.Items.Add(this.rbGunlukRapor);
            this.group3.Items.Add(this.ikitarihrapor);
            this.group3.Label = "Rapor İşlemleri";
            this.group3.Name = "group3";
            // 
            // rbGunlukRapor
            // 
            this.rbGunlukRapor.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.rbGunlukRapor.Image = DalleRio.Properties.Resources._1405394541_Statistics;
            this.rbGunlukRapor.Label = "Bugünün Raporu";
            this.rbGunlukRapor.Name = "rbGunlukRapor";
            this.rbGunlukRapor.ShowImage = true;
            this.rbGunlukRapor.Click += new RibbonControlEventHandler(this.rbGunlukRapor_Click);
            // 
            // ikitarihrapor
            // 
            this.ikitarihrapor.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ikitarihrapor.Image = DalleRio.Properties.Resources.Calendar_icon;
            this.ikitarihrapor.Label = "İki Tarih Arası Rapor";
            this.ikitarihrapor.Name = "ikitarihrapor";
            this.ikitarihrapor.ShowImage = true;
            this.ikitarihrapor.Click += new RibbonControlEventHandler(this.ikitarihrapor_Click);
            // 
            // group2
            // 
            this.group2.Items.Add(this.rbGroupCreate);
            this.group2.Items.Add(this.rbBakiye);
            this.group2.Name = "group2";
            // 
            // rbGroupCreate
            // 
            this.rbGroupCreate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.rbGroupCreate.Image = DalleRio.Properties.Resources._1405045972_table_import;
            this.rbGroupCreate.Label = "Grup Oluştur";
            this.rbGroupCreate.Name = "rbGroupCreate";
            this.rbGroupCreate.ShowImage = true;
            this.rbGroupCreate.Click += new RibbonControlEventHandler(this.rbGroupCreate_Click);
            // 
            // rbBakiye
            // 
            this.rbBakiye.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.rbBakiye.Image = DalleRio.Properties.Resources._1405394566_coins;
            this.rbBakiye.Label = "Bakiye Durumu";
            this.rbBakiye.Name = "rbBakiye";
            this.rbBakiye.ShowImage = true;
            this.rbBakiye.Click += new RibbonControlEventHandler(this.rbBakiye_Click);
            // 
            // group1
            // 
            this.group1.Items.Add(this.rbSettings);
            this.group1.Items.Add(this.rbAbout);
            this.group1.Name = "group1";
            // 
            // rbSettings
            // 
            this.rbSettings.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.rbSettings.Image = DalleRio.Properties.Resources.preferences_system;
            this.rbSettings.Label = "Ayarlar";
            this.rbSettings.Name = "rbSettings";
            this.rbSettings.ShowImage = true;
            this.rbSettings.Click += new RibbonControlEventHandler(this.rbSettings_Click);
            // 
            // rbAbout
            // 
            this.rbAbout.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.rbAbout.Image = DalleRio.Properties.Resources._1405046174_information2;
            this.rbAbout.Label = "Hakkımızda";
            this.rbAbout.Name = "rbAbout";
            this.rbAbout.ShowImage = true;
            this.rbAbout.Click += new RibbonControlEventHandler(this.rbAbout_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.ribbon1group.ResumeLayout(false);
            this.ribbon1group.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
    internal sealed class ThisRibbonCollection : RibbonCollectionBase
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
