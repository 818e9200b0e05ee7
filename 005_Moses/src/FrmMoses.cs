namespace Moses
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The main window.
    /// </summary>
    public partial class FrmMoses : FrmBase
    {
        public FrmMoses(string[] args)
        {
        }
    }
}
