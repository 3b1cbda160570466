using System.Windows.Forms;
using dalroTix.Model;

namespace dalroTix.MainForm
{
    public partial class StockForm : Form
    {
        public StockForm(Stock stock)
        {
            InitializeComponent();
            ListViewItem list = new ListViewItem(stock.Time);
            list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, stock.Gushu });
            listView1.Items.Add(list);
        }
    }
}
