// Stand-in for Excel with the VSTO runtime, which cannot run here: only the members of
// Microsoft.Office.Tools, Microsoft.Office.Core and Microsoft.Office.Interop.Excel that the add-in
// calls. ExcelHost.cs is the short host program that loads the add-in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCellType { xlCellTypeLastCell = 11 }

    public class Application { public object ActiveSheet { get; set; } }

    /// <summary>Rows of cell values; numbers are doubles, as Excel gives them.</summary>
    public class Worksheet
    {
        internal readonly List<object[]> satirlar;

        public Worksheet(List<object[]> satirlar) { this.satirlar = satirlar; }

        /// <summary>
        /// Always 26 columns and only the filled rows, unlike Excel, whose Cells spans the whole
        /// sheet.
        /// </summary>
        public Range Cells => new Range(this, 1, 1, satirlar.Count, 26);

        public Range get_Range(object cell1, object cell2)
        {
            int[] a = Range.Adres((string)cell1), b = Range.Adres((string)cell2);
            return new Range(this, a[0], a[1], b[0], b[1]);
        }
    }

    public class Range
    {
        private readonly Worksheet sayfa;
        private readonly int satir1, kolon1, satir2, kolon2;

        internal Range(Worksheet sayfa, int satir1, int kolon1, int satir2, int kolon2)
        {
            this.sayfa = sayfa; this.satir1 = satir1; this.kolon1 = kolon1; this.satir2 = satir2; this.kolon2 = kolon2;
        }

        public int Row => satir1;

        /// <summary>
        /// Both arguments are ignored, so every call acts as xlCellTypeLastCell: the last row at
        /// the longest row's width, or A1 on an empty sheet, unlike Excel, which honours the given
        /// type.
        /// </summary>
        public Range SpecialCells(XlCellType type, object value)
        {
            int son = sayfa.satirlar.Count, kolon = sayfa.satirlar.Max(s => (int?)s.Length) ?? 1;
            return new Range(sayfa, Math.Max(son, 1), kolon, Math.Max(son, 1), kolon);
        }

        /// <summary>The cells as a 1-based [row, column] array, as Excel gives them.</summary>
        public object Value2
        {
            // Always returns an array, even for a single cell, where Excel returns the bare value.
            get
            {
                var degerler = (object[,])Array.CreateInstance(typeof(object), new[] { satir2 - satir1 + 1, kolon2 - kolon1 + 1 }, new[] { 1, 1 });
                for (int r = satir1; r <= satir2 && r <= sayfa.satirlar.Count; r++)
                    for (int c = kolon1; c <= kolon2 && c <= sayfa.satirlar[r - 1].Length; c++)
                        degerler[r - satir1 + 1, c - kolon1 + 1] = sayfa.satirlar[r - 1][c - 1];
                return degerler;
            }
        }

        internal static int[] Adres(string adres)
        {
            string harfler = new string(adres.TakeWhile(char.IsLetter).ToArray());
            return new[] { int.Parse(adres.Substring(harfler.Length)), harfler.Aggregate(0, (n, h) => n * 26 + char.ToUpperInvariant(h) - 'A' + 1) };
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        public RibbonFactory GetRibbonFactory() => new RibbonFactory();
    }
}

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase : Component
    {
        private readonly IServiceProvider host;

        protected AddInBase(Excel.ApplicationFactory factory, IServiceProvider serviceProvider) { host = serviceProvider; }

        protected T GetHostItem<T>(Type type, string name) => (T)host.GetService(type);

        protected virtual void Initialize() { }

        public void OnStartup() => Initialize();
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public class RibbonUIEventArgs : EventArgs { }
    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
    }

    public abstract class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonControl : RibbonComponent { }

    public class RibbonButton : RibbonControl
    {
        public Core.RibbonControlSize ControlSize { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event RibbonControlEventHandler Click;
        public void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs());
    }

    public class RibbonBase : Component
    {
        internal static readonly List<RibbonBase> olusturulanlar = new List<RibbonBase>();

        protected RibbonBase(RibbonFactory factory) { Factory = factory; olusturulanlar.Add(this); }

        public RibbonFactory Factory { get; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public event RibbonUIEventHandler Load;
        public void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    public class RibbonCollectionBase
    {
        protected T GetRibbon<T>() where T : RibbonBase => RibbonBase.olusturulanlar.OfType<T>().LastOrDefault();
    }
}
