using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalroTix.MainForm;
using NUnit.Framework;
using StockVip;

/// <summary>One test for each job that the program sets out to do.</summary>
public class JobTests : Ui
{
    [Test]
    public void StartOpensMainWindowWithRecordInfoFillingIt()
    {
        Control panel = null;
        bool listsShown = false;
        Timer look = new Timer { Interval = 500 };
        look.Tick += (s, e) =>
        {
            look.Stop();
            panel = CloverLogin.main.Visible ? CloverLogin.main.Controls[0] : null;
            listsShown = new[] { "listView1", "listView2", "listView3", "stockCode" }.All(name => Find<Control>(panel, name).Visible);
            CloverLogin.main.Close();
        };
        look.Start();
        typeof(MainFrame).Assembly.EntryPoint.Invoke(null, null);
        Assert.That(panel, Is.InstanceOf<RecordInfo>());
        Assert.That(panel.Dock, Is.EqualTo(DockStyle.Fill));
        Assert.That(listsShown);
    }

    [Test]
    public void CurrentTipsListedMaskedForEndedTerm()
    {
        RecordInfo record = Start();
        Assert.That(Rows(record, "listView1"), Is.EqualTo(new[] {
            "2026-12-01 09:35:00|******|******|买入|100%|30%|35.00|35.10",
            "2026-12-02 10:05:00|******|******|买入|100%|20%|12.00|12.05",
            "2026-12-03 13:30:00|******|******|买入|100%|25%|200.00|201.00",
            "2026-12-04 14:00:00|******|******|买入|100%|10%|0.50|0.51",
            "2026-12-06 10:30:00|******|******|买入|100%|10%|8.00|8.02" }));
        Assert.That(dialogs, Is.Empty);
    }

    [Test]
    public void ClosedPositionsListed()
    {
        RecordInfo record = Start();
        Assert.That(Rows(record, "listView3"), Is.EqualTo(new[] {
            "2026-11-02 09:40:00|2026-11-10 14:50:00|600519|贵州茅台|1500.00|1620.00|8%|100",
            "2026-11-05 10:15:00|2026-11-12 11:20:00|000858|五粮液|150.00|141.00|-6%|600",
            "2026-11-20 09:50:00|2026-11-25 10:00:00|600000|浦发银行|10.00|10.00|--|1000" }));
    }

    [Test]
    public void TickWritesProfitAgainstCostRedAboveBlueBelowAndSkipsOtherCodes()
    {
        RecordInfo record = Start();
        Tick(record);
        ListView tips = Find<ListView>(record, "listView1");
        // sh600036 at 36.50 over 35.00; sz000001 at 11.40 under 12.00; sz300750 at 210 over 200;
        // 900901 is neither sh nor sz and keeps its text and colour; sh601318 at 44.00 under 45.00;
        // sz000002 has no quote and keeps its text and colour too.
        Assert.That(tips.Items.Cast<ListViewItem>().Select(item => item.SubItems[4].Text + " " + item.ForeColor.Name),
            Is.EqualTo(new[] { "4.29% Red", "-5% Blue", "5% Red", "100% " + tips.ForeColor.Name, "-2.22% Blue", "100% " + tips.ForeColor.Name }));
        Assert.That(dialogs, Is.Empty);
    }

    [Test]
    public void CurrentTipClickForEndedTermShowsTermMessageAndBuyVip()
    {
        RecordInfo record = Start();
        ClickRow(record, "listView1", 0);
        Assert.That(dialogs, Has.One.Contains("您的期限已到"));
        Assert.That(Application.OpenForms.OfType<buyVIP>().Single().Visible);
        Assert.That(Rows(record, "listView2"), Is.Empty);
        Assert.That(Find<TextBox>(record, "stockCode").Text, Is.Empty);
    }

    [Test]
    public void ClosedPositionClickListsItsOperations()
    {
        RecordInfo record = Start();
        ClickRow(record, "listView3", 0);
        Assert.That(Find<TextBox>(record, "stockCode").Text, Is.EqualTo("600519"));
        Assert.That(Rows(record, "listView2"), Is.EqualTo(new[] {
            "2026-11-02 09:40:00|600519|贵州茅台|1500.00|50%|买入",
            "2026-11-04 10:00:00|600519|贵州茅台|1480.00|20%|补仓",
            "2026-11-08 13:00:00|600519|贵州茅台|1580.00|30%|减仓",
            "2026-11-10 14:50:00|600519|贵州茅台|1620.00|40%|卖出" }));
    }

    [Test]
    public void OperationClickOpensStockForm()
    {
        RecordInfo record = Start();
        ClickRow(record, "listView3", 0);
        ClickRow(record, "listView2", 3);
        StockForm form = Application.OpenForms.OfType<StockForm>().Single();
        Assert.That(form.Visible);
        Assert.That(Rows(form, "listView1"), Is.EqualTo(new[] { "2026-11-10 14:50:00|600519|贵州茅台|1620.00|40%" }));
    }

    [Test]
    public void SearchPutsDetectionInMainWindow()
    {
        RecordInfo record = Start();
        Find<TextBox>(record, "stockCode").Text = "600036";
        Click(Find<PictureBox>(record, "pictureBox17"));
        Assert.That(CloverLogin.main.Controls.Cast<Control>().Single(), Is.InstanceOf<Detection>());
        Assert.That(CloverLogin.main.Controls[0].Dock, Is.EqualTo(DockStyle.Fill));
        Assert.That(Detection.code, Is.EqualTo("600036"));
        record.Dispose();
    }

    [Test]
    public void ServerDownAtStartShowsTimeoutAndEnds()
    {
        StrURL.url = "down.invalid";
        typeof(MainFrame).Assembly.EntryPoint.Invoke(null, null);
        Assert.That(dialogs, Is.Not.Empty.And.All.EqualTo("提示信息: 连接网络超时！！"));
    }
}
