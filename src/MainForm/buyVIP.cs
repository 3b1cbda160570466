// Stand-in for the VIP purchase: it only tells the user to renew; there is no way to buy or unlock anything here.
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
