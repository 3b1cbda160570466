using System.Windows.Forms;

namespace dalroTix.MainForm
{
    public partial class buyVIP : Form
    {
        public buyVIP()
        {
            InitializeComponent();
        }
    }
}
