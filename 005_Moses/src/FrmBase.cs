using System;
using System.Text;
using System.Windows.Forms;

namespace Moses
{
    /// <summary>
    /// Base of the program's forms: the shared singletons and the copy helper. Building one reads
    /// T_General through General_, so no form may be created before the database is open.
    /// </summary>
    public class FrmBase : Form
    {
        protected Notify_ noti = Notify_.GetInstance();
        protected DBQuery dbq = DBQuery.GetInstance();
        protected GlobalSettings_ gs = GlobalSettings_.GetInstance();
        protected General_ general = General_.GetInstance();

        /// <summary>
        /// Copies the selected entries of the list box to the clipboard, one per line.
        /// </summary>
        protected void Copy_listbox(ListBox lb)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object entry in lb.SelectedItems)
                sb.AppendLine(lb.GetItemText(entry));
            if (sb.Length > 0)
                Clipboard.SetText(sb.ToString());
        }
    }
}
