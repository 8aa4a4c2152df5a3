/*
 * Shows the assembly's product name and version in a fixed dialog, read through reflection.
 */
using System;
using System.Reflection;

namespace DalleRio
{
    public partial class About : DevExpress.XtraEditors.XtraForm
    {
        public About()
        {
            InitializeComponent();
            Assembly assembly = typeof(About).Assembly;
            // Requires an AssemblyProductAttribute on the assembly; without one this returns null.
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            this.lblurun.Text = product.Product + Environment.NewLine + "Sürüm " + assembly.GetName().Version;
        }
    }
}
