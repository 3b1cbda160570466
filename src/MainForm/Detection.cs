using System.Windows.Forms;

namespace dalroTix.MainForm
{
    public partial class Detection : UserControl
    {
        /// <summary>
        /// 查询的股票代码
        /// </summary>
        public static string code;
        public Detection()
        {
            InitializeComponent();
        }
        public void set(string url)
        {
            webBrowser1.Navigate(url);
        }
    }
}
