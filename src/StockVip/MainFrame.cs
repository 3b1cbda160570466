using System.Windows.Forms;
using dalroTix.MainForm;

namespace StockVip
{
    public partial class MainFrame : Form
    {
        public MainFrame()
        {
            InitializeComponent();
        }
        public void SetRecord(string url)
        {
            Detection detection = new Detection();
            detection.Dock = DockStyle.Fill;
            detection.set(url);
            this.Controls.Clear();
            this.Controls.Add(detection);
        }
    }
}
