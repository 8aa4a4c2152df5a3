// Stand-in for DevExpress WinForms (commercial, not served): only the members the add-in calls, on
// plain Windows Forms. GridControl is a DataGridView; the grid options are kept as set.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        /// <summary>When set, answers in place of the message box (for tests).</summary>
        public static Func<string, MessageBoxIcon, DialogResult> Yanit;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => Yanit != null ? Yanit(text, icon) : MessageBox.Show(text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, HotFlat }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm { }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : IDisposable
    {
        private readonly Type formTuru;
        private Form form;

        /// <summary>
        /// The parent form and the fade flags are ignored, and the wait form is shown on the
        /// calling thread, whereas DevExpress runs it on a thread of its own.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { formTuru = splashFormType; }

        public void ShowWaitForm()
        {
            form = (Form)Activator.CreateInstance(formTuru);
            form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            form?.Dispose();
            form = null;
        }

        public void Dispose() => CloseWaitForm();
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName;
        /// <summary>
        /// Only records the name; unlike DevExpress, no skin is applied to any form.
        /// </summary>
        public void SetSkinStyle(string skinName) => SkinName = skinName;
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl() { AllowUserToAddRows = false; ReadOnly = true; }
        public Views.Base.BaseView MainView;
        public readonly System.Collections.Generic.List<Views.Base.BaseView> ViewCollection = new System.Collections.Generic.List<Views.Base.BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name;
        public GridControl GridControl;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptions
    {
        public bool AllowFilterEditor, AlwaysVisible, EnableColumnMenu, ShowAutoFilterRowItem, EnableAppearanceFocusedCell, EnableAppearanceHideSelection, ShowFooter, ShowGroupPanel;
    }

    public class GridView : Base.BaseView
    {
        public XtraEditors.Controls.BorderStyles BorderStyle;
        public GridOptions OptionsFilter = new GridOptions(), OptionsFind = new GridOptions(), OptionsMenu = new GridOptions(), OptionsSelection = new GridOptions(), OptionsView = new GridOptions();

        /// <summary>By name; a missing name gives null.</summary>
        public DataGridViewColumnCollection Columns => GridControl.Columns;

        /// <summary>One column for each column of the DataTable data source.</summary>
        public void PopulateColumns()
        {
            GridControl.AutoGenerateColumns = false;
            Columns.Clear();
            foreach (DataColumn c in ((DataTable)GridControl.DataSource).Columns)
                Columns.Add(new DataGridViewTextBoxColumn { Name = c.ColumnName, DataPropertyName = c.ColumnName, HeaderText = c.ColumnName });
        }
    }
}
