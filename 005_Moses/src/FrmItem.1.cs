using System.Windows.Forms;

namespace Moses
{
    public partial class FrmItem : FrmBase
    {
        private bool newItem;
        private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
        private SMTP_ smtp = SMTP_.GetInstance();
        // Placeholder delimiters of the multi-SQL main query, the same as in Item_.
        private string startChar = "{:";
        private string endChar = ":}";

        /// <summary>
        /// Opens the dialog on an item: newItem true for an item not yet saved (OK refuses a name
        /// already in use), false to edit a saved one.
        /// </summary>
        public FrmItem(Item_ item, bool newItem)
        {
            this.item = item;
            this.newItem = newItem;
            InitializeComponent();
            BindSources();
            AddEvents();
            SetToolTip();
            SchedulerSetup();
            ShowChoosenActionTab();
            InitializeService();
            InitializeProcess();
        }

        private string GetBetweenStr(string s, string start, string end)
        {
            return Base.GetBetweenStr(s, start, end);
        }

        /// <summary>
        /// True for every key but a digit or a control key such as backspace, so a KeyPress
        /// handler discards it.
        /// </summary>
        private bool OnlyNumerics(char c)
        {
            return !char.IsDigit(c) && !char.IsControl(c);
        }

        private void tBoxDigi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = OnlyNumerics(e.KeyChar);
        }
    }
}
