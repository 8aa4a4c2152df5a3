// Stand-in host program for Excel with VSTO: opens a CSV file as the active sheet, loads and starts
// the add-in, creates its ribbons and shows their buttons; a click raises the button's Click.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public static class ExcelHost
    {
        public static readonly Interop.Excel.Application Application = new Interop.Excel.Application();

        public static Interop.Excel.Worksheet SayfaAc(string csv)
        {
            // Blank lines are dropped and fields are split on every comma with no quote handling,
            // unlike Excel opening a CSV, which keeps empty rows and quoted commas.
            var satirlar = File.ReadAllLines(csv).Where(s => s.Trim() != "").Select(s => s.Split(',')
                .Select(h => double.TryParse(h, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : (object)h).ToArray()).ToList();
            var sayfa = new Interop.Excel.Worksheet(satirlar);
            Application.ActiveSheet = sayfa;
            return sayfa;
        }

        public static List<RibbonBase> EklentiYukle(string yol)
        {
            Type[] turler = Assembly.LoadFrom(yol).GetTypes();
            Type eklenti = turler.First(t => typeof(AddInBase).IsAssignableFrom(t));
            ((AddInBase)Activator.CreateInstance(eklenti, new Excel.ApplicationFactory(), new Servis())).OnStartup();
            var seritler = turler.Where(t => typeof(RibbonBase).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (RibbonBase)Activator.CreateInstance(t)).ToList();
            seritler.ForEach(s => s.OnLoad());
            return seritler;
        }

        private class Servis : IServiceProvider
        {
            public object GetService(Type type) => type == typeof(Interop.Excel.Application) ? Application : null;
        }

        [STAThread]
        private static void Main(string[] args)
        {
            var sayfa = SayfaAc(args[0]);
            var pencere = new Form { Text = Path.GetFileName(args[0]) + " - Excel", Size = new Size(1000, 600) };
            var tablo = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, ColumnCount = 26 };
            for (int i = 0; i < 26; i++) tablo.Columns[i].HeaderText = ((char)('A' + i)).ToString();
            sayfa.satirlar.ForEach(s => tablo.Rows.Add(s));
            pencere.Controls.Add(tablo);
            var serit = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            foreach (RibbonTab sekme in EklentiYukle(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalleRio.dll")).SelectMany(s => s.Tabs))
            {
                serit.Controls.Add(new Label { Text = sekme.Label, AutoSize = true, Font = new Font(pencere.Font, FontStyle.Bold) });
                foreach (RibbonGroup grup in sekme.Groups)
                {
                    var kutu = new GroupBox { Text = grup.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var dugmeler = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, WrapContents = false };
                    foreach (RibbonButton b in grup.Items.OfType<RibbonButton>())
                    {
                        var dugme = new Button { Text = b.Label, Image = b.ShowImage ? b.Image : null, TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true };
                        dugme.Click += (s, e) => b.PerformClick();
                        dugmeler.Controls.Add(dugme);
                    }
                    kutu.Controls.Add(dugmeler);
                    serit.Controls.Add(kutu);
                }
            }
            pencere.Controls.Add(serit);
            System.Windows.Forms.Application.Run(pencere);
        }
    }
}
