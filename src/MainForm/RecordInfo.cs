/*
 * Shows a user's stock tips and trade history in three list views, refreshing them every 10
 * seconds from the program's own server and an external quote URL. The constructor fills the
 * open-position list (listView1) and the closed-trade list (listView3), and yingkui1_Tick rebuilds
 * them on each tick. Clicking a row in listView1 or listView3 loads that trade's individual
 * operations into listView2, and clicking a listView2 row opens a StockForm for it. Every server
 * reply is a '|'-separated run of Base64 DES chunks that DESDeCode decrypts and joins. The joined
 * text is then split into ','-separated records with '|'-separated fields. Each screen tests
 * CloverLogin.info.Outdate against the current time and takes one branch when that date has passed
 * and another when it has not.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.IO;
using dalroTix.Model;
using StockVip;
namespace dalroTix.MainForm
{
    public partial class RecordInfo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared DES key passed to every DESDeCode call in this class. DES needs exactly 8 key
        /// bytes, so the string must encode to 8 bytes under Encoding.Default.
        /// </summary>
        public static string DES_Key = "11111111";
        private RecordInfo record;
        /// <summary>
        /// Loads both lists synchronously while the control is being built. Any network or parse
        /// failure shows a timeout message and calls Application.Exit.
        /// </summary>
        public RecordInfo()
        {
            InitializeComponent();
            // Starts the periodic refresh; the designer sets the interval to 10000 ms, so
            // yingkui1_Tick first runs about 10 seconds after construction.
            this.yingkui1.Start();
            // An ImageList whose ImageSize is 2x20 is set as SmallImageList only to make each row
            // 20 pixels tall. The 2-pixel width keeps the unused image column narrow. The same
            // trick is repeated for all three lists.
            ImageList imgListView1 = new ImageList();
            imgListView1.ImageSize = new Size(2, 20);
            listView1.SmallImageList = imgListView1;
            ImageList imgListView2 = new ImageList();
            imgListView2.ImageSize = new Size(2, 20);
            listView2.SmallImageList = imgListView2;
            ImageList imgListView3 = new ImageList();
            imgListView3.ImageSize = new Size(2, 20);
            listView3.SmallImageList = imgListView3;
            listView1.Items.Clear();
            // Outdate at or before now takes the first branch. The two branches differ only in
            // which fields fill the code and name columns.
            if (CloverLogin.info.Outdate.CompareTo(DateTime.Now) <= 0)
            {
                #region
                try
                {
                    // Fetches the open-position tips; the reply is read as one string with
                    // Encoding.Default.
                    WebRequest stockRecordRequest = WebRequest.Create("http://" + StrURL.url + ":8000/talvorio/admin/showBuyFirmeTicket.jsp"); 
                    stockRecordRequest.Credentials = CredentialCache.DefaultCredentials;
                    HttpWebResponse stockRecordResponse = (HttpWebResponse)stockRecordRequest.GetResponse();
                    Stream stockRecordStream = stockRecordResponse.GetResponseStream();
                    StreamReader stockRecordReader = new StreamReader(stockRecordStream, Encoding.Default);
                    // Trim drops trailing whitespace so that the text after the final '|' is empty
                    // and can be skipped by the loop below.
                    string Response = stockRecordReader.ReadToEnd().Trim();
                    stockRecordResponse.Close();
                    String[] Strings = Response.Split('|');
                    String account = "";
                    // The loop stops before the last element, which is the text after the final
                    // separator. For example, "A|B|" splits into "A", "B" and "", and only A and B
                    // are decrypted.
                    for (int i = 0; i < Strings.Length - 1; i++)
                    {
                        // Each chunk is decrypted on its own and the plaintexts are concatenated,
                        // so a single record may span two chunks. A chunk that is not valid Base64
                        // or does not decrypt throws into the catch below.
                        String a = DESDeCode(Strings[i], DES_Key);
                        account = account + a;
                    }
                    ArrayList arrayList = new ArrayList(); 
                    // The joined plaintext holds one record per ','-separated part.
                    string[] nr = account.Split(',');
                    foreach (string str in nr)
                    {
                        // The first empty part ends parsing, so a trailing comma or an empty reply
                        // simply yields fewer rows.
                        if (!str.Equals("") && str != null)
                        {
                            StockRecordInfo stockRecord = new StockRecordInfo();
                            // Field layout: 0 code, 1 name, 2 tip time, 3 buy price, 4 funds, 5
                            // share count, 6 tip type, 7 real price and 9 position percent. Index
                            // 8 is not read.
                            string[] nrs = str.Split('|');
                            stockRecord.Stockcode = nrs[0];
                            stockRecord.Codename = nrs[1];
                            stockRecord.Buytime = nrs[2];
                            stockRecord.Buyprice = nrs[3];
                            stockRecord.Funds = nrs[4];
                            // int.Parse throws on a non-numeric share count or type, and the whole
                            // load then ends in the timeout message and exit.
                            stockRecord.Gushu = int.Parse(nrs[5]);
                            stockRecord.Tipid = int.Parse(nrs[6]);
                            stockRecord.Realprice = nrs[7];
                            stockRecord.Percentcangwei = nrs[9]; 
                            arrayList.Add(stockRecord);
                        }
                        else
                        {
                            break;
                        }
                    }
                    foreach (StockRecordInfo stockRecordList in arrayList)
                    {
                        // Only tip type 1 is listed here. The timer refresh lists every parsed
                        // record.
                        if (stockRecordList.Tipid == 1)
                        {
                            ListViewItem list = new ListViewItem(stockRecordList.Buytime);
                            // Row columns: 0 time, 1 and 2 from Tidai, 3 fixed type text, 4 profit
                            // placeholder "100%", 5 position, 6 buy price and 7 real price. The
                            // tick handler overwrites column 4 with a computed profit that it
                            // derives from column 6.
                            list.SubItems.AddRange(new string[] { stockRecordList.Tidai, stockRecordList.Tidai, "买入", "100%", stockRecordList.Percentcangwei.ToString(), stockRecordList.Buyprice.ToString(),stockRecordList.Realprice.ToString()});
                            listView1.Items.Add(list);
                        }
                    }
                }
                catch (Exception)
                {
                    // The message is shown for any exception, including parse and decrypt errors,
                    // not only timeouts.
                    MessageBox.Show(" 连接网络超时！！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Application.Exit();
                }
                #endregion
            }
            else
            {
                #region
                try
                {
                    WebRequest stockRecordRequest = WebRequest.Create("http://" + StrURL.url + ":8000/talvorio/admin/showBuyFirmeTicket.jsp"); 
                    stockRecordRequest.Credentials = CredentialCache.DefaultCredentials;
                    HttpWebResponse stockRecordResponse = (HttpWebResponse)stockRecordRequest.GetResponse();
                    Stream stockRecordStream = stockRecordResponse.GetResponseStream();
                    StreamReader stockRecordReader = new StreamReader(stockRecordStream, Encoding.Default);
                    string Response = stockRecordReader.ReadToEnd().Trim();
                    stockRecordResponse.Close();
                    String[] Strings = Response.Split('|');
                    String account = "";
                    for (int i = 0; i < Strings.Length - 1; i++)
                    {
                        String a = DESDeCode(Strings[i], DES_Key);
                        account = account + a;
                    }
                    ArrayList arrayList = new ArrayList(); 
                    string[] nr = account.Split(',');
                    foreach (string str in nr)
                    {
                        if (!str.Equals("") && str != null)
                        {
                            StockRecordInfo stockRecord = new StockRecordInfo();
                            string[] nrs = str.Split('|');
                            stockRecord.Stockcode = nrs[0];
                            stockRecord.Codename = nrs[1];
                            stockRecord.Buytime = nrs[2];
                            stockRecord.Buyprice = nrs[3];
                            stockRecord.Funds = nrs[4];
                            stockRecord.Gushu = int.Parse(nrs[5]);
                            stockRecord.Tipid = int.Parse(nrs[6]);
                            stockRecord.Realprice = nrs[7];
                            stockRecord.Percentcangwei = nrs[9];
                            arrayList.Add(stockRecord);
                        }
                        else
                        {
                            break;
                        }
                    }
                    foreach (StockRecordInfo stockRecordList in arrayList)
                    {
                        if (stockRecordList.Tipid == 1)
                        {
                            ListViewItem list = new ListViewItem(stockRecordList.Buytime);
                            // This branch puts the real code and name into columns 1 and 2. The
                            // listView1_Click and tick handlers read the code back from column 1.
                            list.SubItems.AddRange(new string[] { stockRecordList.Stockcode, stockRecordList.Codename, "买入", "100%", stockRecordList.Percentcangwei.ToString(), stockRecordList.Buyprice.ToString(), stockRecordList.Realprice.ToString() });
                            listView1.Items.Add(list);
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(" 连接网络超时！！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Application.Exit();
                }
                #endregion
            } 
            // Second request: closed trades for listView3, parsed by getStockHiss.
            try
            {
                string url = "http://" + StrURL.url + ":8000/talvorio/admin/FirmeTicket/showFirme.jsp";
                WebRequest request = WebRequest.Create(url);
                request.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse(); 
                Stream streamReceive = response.GetResponseStream();
                Encoding encoding = Encoding.Default;
                StreamReader streamReaderhiss = new StreamReader(streamReceive, encoding); 
                // The reply is not trimmed here, but getStockHiss never decrypts the last '|'
                // element anyway.
                string document = streamReaderhiss.ReadToEnd();
                response.Close();
                List<Stock> tb = getStockHiss(document);
                foreach (Stock stock in tb)
                {
                    ListViewItem list = new ListViewItem(stock.Time);
                    // Row columns: open time, close time, code, name, open price, close price,
                    // profit text, then share count.
                    list.SubItems.AddRange(new string[] { stock.OutTime, stock.Code, stock.Codename, stock.Price, stock.OutPrice, stock.Yingkui, stock.Gushu });
                    listView3.Items.Add(list);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(" 连接网络超时！！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
            }
        }
        /// <summary>
        /// Decrypts one Base64 DES-CBC chunk and returns its plaintext as UTF-8. Callers split
        /// their replies on '|' and pass each piece here with DES_Key.
        /// </summary>
        public string DESDeCode(string encryptedString, string sKey)
        { 
            // The key bytes come from Encoding.Default, while the result is decoded as UTF-8
            // below.
            byte[] key = Encoding.Default.GetBytes(sKey);
            // A fixed 8-byte IV that matches the DES block size; every chunk is decrypted with the
            // same IV.
            byte[] iv = Encoding.Default.GetBytes("12345678");

            DESCryptoServiceProvider descsp = new DESCryptoServiceProvider(); 
            MemoryStream mStream;
            // Conversion runs outside the try, so bad Base64 raises FormatException straight to
            // the caller.
            byte[] buffer = Convert.FromBase64String(encryptedString);

            try
            {
                mStream = new MemoryStream();
                // The decryptor writes the plaintext into mStream as ciphertext is written in.
                using (CryptoStream cStream = new CryptoStream(mStream, descsp.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                {
                    cStream.Write(buffer, 0, buffer.Length);
                    // FlushFinalBlock processes the last block and strips the padding. Wrong key
                    // or corrupted data usually throws a CryptographicException here.
                    cStream.FlushFinalBlock();
                }
                // Reads the plaintext bytes from the memory stream once the CryptoStream has been
                // flushed and disposed.
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                throw;
            }
            finally
            {
                mStream = null;
            }
        }   
        /// <summary>
        /// Raw reply from the last RecordInfo.jsp request, overwritten by both listView1_Click and
        /// listView3_Click.
        /// </summary>
        private string responseFromServerinfo = null; 
        /// <summary>
        /// Parses a RecordInfo.jsp reply into per-operation Stock entries. It uses the same chunk
        /// decrypt and ',' record split as the other parsers, but with a different field order.
        /// </summary>
        public List<Stock> getStockHiinfo(String msg)
        {
            List<Stock> list = new List<Stock>();
            String[] Strings = msg.Split('|');
            String account = "";
            for (int i = 0; i < Strings.Length - 1; i++)
            {
                String a = DESDeCode(Strings[i], DES_Key);
                account = account + a;
            }
            String[] sArray = account.Split(',');
            foreach (string str in sArray)
            {
                Stock stock = new Stock();
                // A blank record ends the list early and returns what was collected so far.
                if (str.Trim().Length == 0)
                {
                    return list;
                }
                // Field layout: 1 code, 2 time, 3 out time, 4 name, 5 price, 6 out price, 7 share
                // count, 8 profit, 9 type and 10 sell position. A record with fewer than 11 fields
                // throws IndexOutOfRangeException to the caller.
                String[] sArray1 = str.Split('|');
                stock.Time = sArray1[2];
                stock.OutTime = sArray1[3];
                stock.Code = sArray1[1];
                stock.Codename = sArray1[4];
                stock.Price = sArray1[5];
                stock.OutPrice = sArray1[6];
                stock.Yingkui = sArray1[8];
                stock.Gushu = sArray1[7];
                stock.Tipid = sArray1[9];
                stock.Sellcangwei = sArray1[10];
                list.Add(stock);
            }
            return list;
        }
        /// <summary>
        /// Maps each listView1 row time to its stock code. It is rebuilt on each tick in the
        /// expired branch, where the code column holds Tidai instead of the code.
        /// </summary>
        private Dictionary<string, string> state = new Dictionary<string, string>();
        /// <summary>
        /// Handles a click on an open-position row. Expired users get a purchase prompt; everyone
        /// else gets that trade's operation history in listView2.
        /// </summary>
        private void listView1_Click(object sender, EventArgs e)
        {
            if (CloverLogin.info.Outdate.CompareTo(DateTime.Now) <= 0)
            {
                try
                {
                    // With no selected row, SelectedItems[0] throws, and the empty catch turns the
                    // click into a no-op.
                    int selectedIndex = listView1.SelectedItems[0].Index;
                    String s = listView1.Items[selectedIndex].SubItems[1].Text.ToString().Trim();
                    String time = listView1.Items[selectedIndex].SubItems[0].Text.ToString().Trim();
                    String codename = listView1.Items[selectedIndex].SubItems[2].Text.ToString().Trim();
                    String tipid = listView1.Items[selectedIndex].SubItems[3].Text.ToString().Trim();
                    String yingkui = listView1.Items[selectedIndex].SubItems[4].Text.ToString().Trim();
                    String buyprice = listView1.Items[selectedIndex].SubItems[6].Text.ToString().Trim();
                    String cangwei = listView1.Items[selectedIndex].SubItems[5].Text.ToString().Trim();
                    // Spaces in the time become commas, for example "2012-02-15 09:30:00" becomes
                    // "2012-02-15,09:30:00". This is the form sent as the timestate query value.
                    String states = time.Replace(' ', ',');
                    listView2.Items.Clear();
                    ImageList imgListView1 = new ImageList();
                    imgListView1.ImageSize = new Size(2, 20);
                    listView1.SmallImageList = imgListView1;
                    listView2.Items.Clear();
                    // The details of the selected row are read but not used in this branch. The
                    // user sees the prompt and a new buyVIP window instead.
                    MessageBox.Show("尊敬的用户您好，您的期限已到！如要查看请点击购买VIP！");
                    buyVIP set = new buyVIP();
                    set.Show();
                }
                catch (Exception)
                { }
            }
            else
            {
                #region try{}
                try
                {
                    int selectedIndex = listView1.SelectedItems[0].Index;
                    String s = listView1.Items[selectedIndex].SubItems[1].Text.ToString().Trim();
                    String time = listView1.Items[selectedIndex].SubItems[0].Text.ToString().Trim();
                    String codename = listView1.Items[selectedIndex].SubItems[2].Text.ToString().Trim();
                    String tipid = listView1.Items[selectedIndex].SubItems[3].Text.ToString().Trim();
                    String yingkui = listView1.Items[selectedIndex].SubItems[4].Text.ToString().Trim();
                    String buyprice = listView1.Items[selectedIndex].SubItems[6].Text.ToString().Trim();
                    String cangwei=listView1.Items[selectedIndex].SubItems[5].Text.ToString().Trim();
                    String states = time.Replace(' ', ',');
                    // Copies the clicked code into the search box used by pictureBox17_Click.
                    this.stockCode.Text = s; 
                    listView2.Items.Clear();
                    ImageList imgListView1 = new ImageList();
                    imgListView1.ImageSize = new Size(2, 20);
                    listView1.SmallImageList = imgListView1;
                    // The history request is keyed only by the tip time, not by the code.
                    string url = "http://" + StrURL.url + ":8000/talvorio/RecordInfo.jsp?timestate=" + states + "";
                    WebRequest request = WebRequest.Create(url);
                    request.Credentials = CredentialCache.DefaultCredentials;
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream streamReceive = response.GetResponseStream();
                    Encoding encoding = Encoding.Default;
                    StreamReader streamReaderinfo = new StreamReader(streamReceive, encoding);
                    responseFromServerinfo = streamReaderinfo.ReadToEnd().Trim();
                    response.Close();
                    // A parse failure here is swallowed by the empty catch, leaving listView2
                    // cleared or partly filled.
                    List<Stock> tb = getStockHiinfo(responseFromServerinfo);
                    foreach (Stock stock in tb)
                    {
                        // Operation types map to labels: 5 buy, 2 add to position, 3 sell and 4
                        // reduce position. Any other type is skipped.
                        if (stock.Tipid.Equals("5"))
                        {
                            ListViewItem list = new ListViewItem(stock.Time);
                            // The position column repeats the clicked row's column 5 for every
                            // operation. listView3_Click uses each operation's own Sellcangwei
                            // instead.
                            list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, cangwei, "买入" });
                            listView2.Items.Add(list);
                        }
                        else if (stock.Tipid.Equals("2"))
                        {
                            ListViewItem list = new ListViewItem(stock.Time);
                            list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, cangwei, "补仓" });
                            listView2.Items.Add(list);
                        }
                        else if (stock.Tipid.Equals("3"))
                        {
                            // Sell and reduce operations are stamped with OutTime, while buy and
                            // add operations use Time.
                            ListViewItem list = new ListViewItem(stock.OutTime);
                            list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, cangwei, "卖出" });
                            listView2.Items.Add(list);
                        }
                        else if (stock.Tipid.Equals("4"))
                        {
                            ListViewItem list = new ListViewItem(stock.OutTime);
                            list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, cangwei, "减仓" });
                            listView2.Items.Add(list);
                        }
                    }
                }
                catch (Exception)
                { }
                #endregion
            }
        }
        /// <summary>
        /// Parses the closed-trade reply from showFirme.jsp into Stock entries. Only Time, OutTime,
        /// Code, Codename, Price, OutPrice, Yingkui and Gushu are set.
        /// </summary>
        public List<Stock> getStockHiss(String msg)
        {
            List<Stock> list = new List<Stock>();
            String[] Strings = msg.Split('|');
            String account = "";
            for (int i = 0; i < Strings.Length - 1; i++)
            {
                String a = DESDeCode(Strings[i], DES_Key);
                account = account + a;
            }
            String[] sArray = account.Split(',');
            foreach (string str in sArray)
            {
                Stock stock = new Stock();
                if (str.Trim().Length == 0)
                {
                    return list;
                }
                // Field layout: 0 open time, 1 close time, 2 code, 3 open price, 4 close price, 5
                // profit, 6 share count and 7 name. Fewer than 8 fields throws to the caller.
                String[] sArray1 = str.Split('|');
                stock.Time = sArray1[0];
                stock.OutTime = sArray1[1];
                stock.Code = sArray1[2];
                stock.Codename = sArray1[7];
                stock.Price = sArray1[3];
                stock.OutPrice = sArray1[4];
                stock.Yingkui = sArray1[5];
                stock.Gushu = sArray1[6];
                list.Add(stock);
            }
            return list;
        }
        /// <summary>
        /// Handles a click on a closed-trade row and fills listView2 from RecordInfo.jsp, keyed by
        /// that row's open time. It works the same way as listView1_Click but has no expiry check.
        /// </summary>
        private void listView3_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = listView3.SelectedItems[0].Index;
                // Column 2 of listView3 holds the code, because column 1 is the close time.
                String stockscode = listView3.Items[selectedIndex].SubItems[2].Text.ToString().Trim();
                String time = listView3.Items[selectedIndex].SubItems[0].Text.ToString().Trim();
                String states = time.Replace(' ', ',');
                this.stockCode.Text = stockscode;
                listView2.Items.Clear(); 
                ImageList imgListView3 = new ImageList();
                imgListView3.ImageSize = new Size(2, 20);
                listView3.SmallImageList = imgListView3;
                string url = "http://" + StrURL.url + ":8000/talvorio/RecordInfo.jsp?timestate=" + states + "";
                WebRequest request = WebRequest.Create(url);
                request.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream streamReceive = response.GetResponseStream();
                Encoding encoding = Encoding.Default;
                StreamReader streamReaderinfo = new StreamReader(streamReceive, encoding);
                responseFromServerinfo = streamReaderinfo.ReadToEnd().Trim();
                response.Close();
                List<Stock> tb = getStockHiinfo(responseFromServerinfo);
                foreach (Stock stock in tb)
                {
                    if (stock.Tipid.Equals("5"))
                    {
                        ListViewItem list = new ListViewItem(stock.Time);
                        // Uses each operation's own sell-position field for the position column.
                        list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, stock.Sellcangwei, "买入" });
                        listView2.Items.Add(list);
                    }
                    else if (stock.Tipid.Equals("2"))
                    {
                        ListViewItem list = new ListViewItem(stock.Time);
                        list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, stock.Sellcangwei, "补仓" });
                        listView2.Items.Add(list);
                    }
                    else if (stock.Tipid.Equals("3"))
                    {
                        ListViewItem list = new ListViewItem(stock.OutTime);
                        list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, stock.Sellcangwei, "卖出" });
                        listView2.Items.Add(list);
                    }
                    else if (stock.Tipid.Equals("4"))
                    {
                        ListViewItem list = new ListViewItem(stock.OutTime);
                        list.SubItems.AddRange(new string[] { stock.Code, stock.Codename, stock.Price, stock.Sellcangwei, "减仓" });
                        listView2.Items.Add(list);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens a StockForm for the clicked operation row; an empty selection is swallowed by the
        /// catch.
        /// </summary>
        private void listView2_Click(object sender, EventArgs e)
        {
            try
            {
                ImageList imgListView2 = new ImageList();
                imgListView2.ImageSize = new Size(2, 20);
                listView2.SmallImageList = imgListView2;
                // Reads the selection after the ImageList swap; with nothing selected, the throw
                // comes at this line.
                int selectedIndex = listView2.SelectedItems[0].Index;
                String code = listView2.Items[selectedIndex].SubItems[1].Text.ToString().Trim();
                String time = listView2.Items[selectedIndex].SubItems[0].Text.ToString().Trim();
                String name = listView2.Items[selectedIndex].SubItems[2].Text.ToString().Trim();
                String price = listView2.Items[selectedIndex].SubItems[3].Text.ToString().Trim();
                String percent = listView2.Items[selectedIndex].SubItems[4].Text.ToString().Trim();
                Stock stock = new Stock();
                stock.Time = time;
                stock.Code = code;
                stock.Price = price;
                stock.Codename = name;
                // Gushu carries column 4, the position text, rather than a share count. StockForm
                // receives only the five fields set here.
                stock.Gushu = percent;
                StockForm stockForm = new StockForm(stock);
                stockForm.Show();
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Switches this control to a stock lookup for the code typed into stockCode.
        /// </summary>
        private void pictureBox17_Click(object sender, EventArgs e)
        { 
            Detection detection = new Detection();
            String stockcode = stockCode.Text.ToString();
            // The typed text is appended as the name query value without any encoding, so an empty
            // box still sends the request with an empty name.
            String url = "http://" + StrURL.url + ":8086/softurl.asp?id=1"+"&name="+ stockcode;
            // The static Detection.code is set before detection.set(url) runs.
            Detection.code = stockcode;
            detection.set(url);
            // Hides every control except button1, which sits above the visible area, and panel5.
            // Nothing here makes them visible again.
            listView1.Visible = false;
            listView2.Visible = false;
            pictureBox29.Visible = false;
            panel2.Visible = false;
            pictureBox31.Visible = false;
            listView3.Visible = false;
            webBrowser2.Visible = false;
            pictureBox26.Visible = false;
            pictureBox28.Visible = false;
            stockCode.Visible = false;
            pictureBox17.Visible = false;
            detection.Dock = System.Windows.Forms.DockStyle.Fill;
            // Passes the same URL on to CloverLogin.main.SetRecord.
            CloverLogin.main.SetRecord(url);
        }
        /// <summary>
        /// Downloads a quote line and returns the ','-separated fields between its first pair of
        /// double quotes. It returns null on any failure.
        /// </summary>
        public string[] getData(string url)
        {
            string[] data=null;
            try
            {
                WebClient wc = new WebClient();
                wc.Credentials = CredentialCache.DefaultCredentials;
                Byte[] AllData = wc.DownloadData(url);
                string document = Encoding.Default.GetString(AllData);
                document = document.Trim();
                // For a reply shaped like x="a,b,c,d"; the quote split gives ["x=", "a,b,c,d",
                // ";"], and element 1 then yields four fields.
                String[] str = document.Split('"');
                String DetailsStr = str[1];
                data = DetailsStr.Split(',');
                return data;
            }
            catch (Exception)
            {
                // Returns null on any failure. Callers index data[3] directly, so the null
                // surfaces as a NullReferenceException that their own catch handles.
                return data;
            } 
        }
        /// <summary>
        /// Runs every 10 seconds. It rebuilds listView1 from the server and fills column 4 with the
        /// live profit percentage for each row. When Outdate has not passed, it also reloads
        /// listView3.
        /// </summary>
        private void yingkui1_Tick(object sender, EventArgs e)
        {
            // Clearing first keeps row indexes aligned with arrayList, so row i below is record i.
            listView1.Items.Clear();
            string stockCode=null;
            string url = null;
            string[] data=null;
            string percent=null;
            double percentShou = 0.0;
            double shou = 0.0;
            // The expired branch refreshes only listView1; listView3 keeps whatever the
            // constructor loaded.
            if (CloverLogin.info.Outdate.CompareTo(DateTime.Now) <= 0)
            {
                #region
                try
                {
                    WebRequest stockRecordRequest = WebRequest.Create("http://" + StrURL.url + ":8000/talvorio/admin/showBuyFirmeTicket.jsp");
                    stockRecordRequest.Credentials = CredentialCache.DefaultCredentials;
                    HttpWebResponse stockRecordResponse = (HttpWebResponse)stockRecordRequest.GetResponse();
                    Stream stockRecordStream = stockRecordResponse.GetResponseStream();
                    StreamReader stockRecordReader = new StreamReader(stockRecordStream, Encoding.Default);
                    string Response = stockRecordReader.ReadToEnd().Trim();
                    stockRecordResponse.Close();
                    String[] Strings = Response.Split('|');
                    String account = "";
                    for (int i = 0; i < Strings.Length - 1; i++)
                    {
                        String a = DESDeCode(Strings[i], DES_Key);
                        account = account + a;
                    }
                    ArrayList arrayList = new ArrayList(); 
                    string[] nr = account.Split(',');
                    foreach (string str in nr)
                    {
                        if (!str.Equals("") && str != null)
                        {
                            StockRecordInfo stockRecord = new StockRecordInfo();
                            string[] nrs = str.Split('|');
                            stockRecord.Stockcode = nrs[0];
                            stockRecord.Codename = nrs[1];
                            stockRecord.Buytime = nrs[2];
                            stockRecord.Buyprice = nrs[3];
                            stockRecord.Funds = nrs[4];
                            stockRecord.Gushu = int.Parse(nrs[5]);
                            stockRecord.Tipid = int.Parse(nrs[6]);
                            stockRecord.Realprice=nrs[7];
                            stockRecord.Percentcangwei = nrs[9];
                            arrayList.Add(stockRecord);
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Rebuilt on every tick so that removed tips do not leave stale keys.
                    state.Clear();
                    foreach (StockRecordInfo stockRecordList in arrayList)
                    {
                        // Buytime is the key, so two records with the same time make Add throw.
                        // The outer catch then shows the timeout message and exits.
                        state.Add(stockRecordList.Buytime, stockRecordList.Stockcode);
                        ListViewItem list = new ListViewItem(stockRecordList.Buytime);
                        // Every parsed record is listed here, whatever its type, and the code and
                        // name come from Tidai.
                        list.SubItems.AddRange(new string[] { stockRecordList.Tidai, stockRecordList.Tidai, "买入", "100%", stockRecordList.Percentcangwei.ToString(), stockRecordList.Buyprice.ToString(),stockRecordList.Realprice.ToString()});
                        listView1.Items.Add(list);
                    }
                    for (int i = 0; i < arrayList.Count; i++)
                    {
                        String time = listView1.Items[i].SubItems[0].Text.ToString();
                        // The code is recovered through the time in column 0, because column 1
                        // does not hold it in this branch.
                        stockCode = state[time].ToString();
                        // Only codes starting with 6, 0 or 3 get a quote. Other rows keep the
                        // "100%" placeholder and their default colour.
                        if (stockCode.Substring(0, 1) == "6" || stockCode.Substring(0, 1) == "0" || stockCode.Substring(0, 1) == "3")
                        {
                            if (stockCode.Substring(0, 1).Equals("6"))
                            {
                                try
                                {
                                    // Codes starting with 6 are queried with the "sh" prefix; the
                                    // else branch uses "sz" for 0 and 3.
                                    url = "http://hq.sinajs.cn/list=sh" + stockCode + "";
                                    data = getData(url);
                                    // Field 3 of the quote is taken as the current price, and
                                    // column 6 (buy price) as the cost. With a quote of 10.50 and
                                    // a cost of 10.00, shou is 0.50.
                                    shou = double.Parse(data[3].ToString()) - double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    // Ratio to cost: 0.50 / 10.00 = 0.05. A cost of zero gives an
                                    // infinite or NaN value here instead of an exception.
                                    percentShou = shou / double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    // 0.05 * 100 is rounded to 2 decimals and suffixed, giving
                                    // "5%"; a ratio of 0.12345 would give "12.35%".
                                    percent = (Math.Round(percentShou * 100, 2)+"%");
                                    listView1.Items[i].SubItems[4].Text = percent.ToString();
                                    // Gains are red and losses blue; a zero change leaves the
                                    // previous colour.
                                    if (shou > 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Red;
                                    }
                                    else if (shou < 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Blue;
                                    }
                                }
                                catch (Exception)
                                {
                                    // In this branch a failed quote or parse stops the loop, so
                                    // later rows keep the "100%" placeholder this tick.
                                    break;
                                }
                            }
                            else
                            {
                                try
                                {
                                    url = "http://hq.sinajs.cn/list=sz" + stockCode + "";
                                    data = getData(url);
                                    shou = double.Parse(data[3].ToString()) - double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    percentShou = shou / double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    percent = (Math.Round(percentShou * 100, 2)+"%");
                                    listView1.Items[i].SubItems[4].Text = percent.ToString();
                                    if (shou > 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Red;
                                    }
                                    else if (shou < 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Blue;
                                    }
                                }
                                catch (Exception)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(" 连接网络超时！！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Application.Exit();
                }
                #endregion
            }
            else
            {
                #region
                try
                {
                    WebRequest stockRecordRequest = WebRequest.Create("http://" + StrURL.url + ":8000/talvorio/admin/showBuyFirmeTicket.jsp");
                    stockRecordRequest.Credentials = CredentialCache.DefaultCredentials;
                    HttpWebResponse stockRecordResponse = (HttpWebResponse)stockRecordRequest.GetResponse();
                    Stream stockRecordStream = stockRecordResponse.GetResponseStream();
                    StreamReader stockRecordReader = new StreamReader(stockRecordStream, Encoding.Default);
                    string Response = stockRecordReader.ReadToEnd().Trim();
                    stockRecordResponse.Close();
                    String[] Strings = Response.Split('|');
                    String account = "";
                    for (int i = 0; i < Strings.Length - 1; i++)
                    {
                        String a = DESDeCode(Strings[i], DES_Key);
                        account = account + a;
                    }
                    ArrayList arrayList = new ArrayList(); 
                    string[] nr = account.Split(',');
                    foreach (string str in nr)
                    {
                        if (!str.Equals("") && str != null)
                        {
                            StockRecordInfo stockRecord = new StockRecordInfo();
                            string[] nrs = str.Split('|');
                            stockRecord.Stockcode = nrs[0];
                            stockRecord.Codename = nrs[1];
                            stockRecord.Buytime = nrs[2];
                            stockRecord.Buyprice = nrs[3];
                            stockRecord.Funds = nrs[4];
                            stockRecord.Gushu = int.Parse(nrs[5]);
                            stockRecord.Tipid = int.Parse(nrs[6]);
                            stockRecord.Realprice = nrs[7];
                            stockRecord.Percentcangwei = nrs[9];
                            arrayList.Add(stockRecord);
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Lists every record with its real code and name in columns 1 and 2.
                    foreach (StockRecordInfo stockRecordList in arrayList)
                    {
                        ListViewItem list = new ListViewItem(stockRecordList.Buytime);
                        list.SubItems.AddRange(new string[] { stockRecordList.Stockcode, stockRecordList.Codename, "买入", "100%", stockRecordList.Percentcangwei.ToString(), stockRecordList.Buyprice.ToString(), stockRecordList.Realprice.ToString() });
                        listView1.Items.Add(list);
                    }
                    for (int i = 0; i < arrayList.Count; i++)
                    {
                        // The code is read directly from column 1, so the state map is not needed
                        // in this branch.
                        stockCode = listView1.Items[i].SubItems[1].Text.ToString();
                        if (stockCode.Substring(0, 1) == "6" || stockCode.Substring(0, 1) == "0" || stockCode.Substring(0, 1) == "3")
                        {
                            if (stockCode.Substring(0, 1).Equals("6"))
                            {
                                // The empty catch here skips just the failing row and moves on to
                                // the next one.
                                try
                                {
                                    url = "http://hq.sinajs.cn/list=sh" + stockCode + "";
                                    data = getData(url);
                                    shou = double.Parse(data[3].ToString()) - double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    percentShou = shou / double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    percent = (Math.Round(percentShou * 100, 2) + "%");
                                    listView1.Items[i].SubItems[4].Text = percent.ToString();
                                    if (shou > 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Red;
                                    }
                                    else if (shou < 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Blue;
                                    }
                                }
                                catch (Exception)
                                { }
                            }
                            else
                            {
                                try
                                {
                                    url = "http://hq.sinajs.cn/list=sz" + stockCode + "";
                                    data = getData(url);
                                    shou = double.Parse(data[3].ToString()) - double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    percentShou = shou / double.Parse(listView1.Items[i].SubItems[6].Text.ToString());
                                    percent = (Math.Round(percentShou * 100, 2) + "%");
                                    listView1.Items[i].SubItems[4].Text = percent.ToString();
                                    if (shou > 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Red;
                                    }
                                    else if (shou < 0)
                                    {
                                        listView1.Items[i].ForeColor = Color.Blue;
                                    }
                                }
                                catch (Exception)
                                { }
                            }
                        }
                    }
                    // Reloads closed trades on each tick, replacing whatever the constructor or an
                    // earlier tick added.
                    listView3.Items.Clear();
                    string urlinfo = "http://" + StrURL.url + ":8000/talvorio/admin/FirmeTicket/showFirme.jsp";
                    WebRequest request = WebRequest.Create(urlinfo);
                    request.Credentials = CredentialCache.DefaultCredentials;
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream streamReceive = response.GetResponseStream();
                    StreamReader streamReaderhiss = new StreamReader(streamReceive, Encoding.Default);
                    string document = streamReaderhiss.ReadToEnd();
                    response.Close();
                    List<Stock> tb = getStockHiss(document);
                    foreach (Stock stock in tb)
                    {
                        ListViewItem list = new ListViewItem(stock.Time);
                        // Only the seven visible columns are filled; the share count is left out.
                        list.SubItems.AddRange(new string[] { stock.OutTime, stock.Code, stock.Codename, stock.Price, stock.OutPrice, stock.Yingkui});
                        listView3.Items.Add(list);
                        string yingkui = stock.Yingkui;
                        // The profit text is cut at the first '%', so "3.5%" becomes "3.5" and
                        // "-2%" becomes "-2".
                        string[] ying=yingkui.Split('%');
                        string yingk=ying[0].ToString();
                        double yingkd;
                        // Positive values are red. Zero, negative or unparsable text falls through
                        // to blue.
                        if (double.TryParse(yingk, out yingkd) && yingkd > 0)
                        {
                            list.ForeColor = Color.Red;
                        }
                        else
                        {
                            list.ForeColor = Color.Blue;
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(" 连接网络超时！！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Application.Exit();
                }
                #endregion
            }
        }
    }
}
