/*
 * Borderless wait form with one centred label, shown while reports load.
 */
namespace DalleRio
{
    public partial class wait : DevExpress.XtraWaitForm.WaitForm
    {
        public wait()
        {
            InitializeComponent();
        }
    }
}
