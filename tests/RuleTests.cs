using System.Linq;
using System.Windows.Forms;
using dalroTix.MainForm;
using NUnit.Framework;
using StockVip;

/// <summary>The rules and branches that the jobs rest on: the paying user's side of each check, and the server going down.</summary>
public class RuleTests : Ui
{
    [Test]
    public void PayingUserSeesCodesAndNamesOfTipid1Tips()
    {
        Paying();
        RecordInfo record = Start();
        Assert.That(Rows(record, "listView1").Select(row => string.Join("|", row.Split('|').Take(3))), Is.EqualTo(new[] {
            "2026-12-01 09:35:00|600036|招商银行",
            "2026-12-02 10:05:00|000001|平安银行",
            "2026-12-03 13:30:00|300750|宁德时代",
            "2026-12-04 14:00:00|900901|云赛B股",
            "2026-12-06 10:30:00|000002|万科A" }));
    }

    [Test]
    public void PayingUserTickQuotesShownCodesAndColoursClosedPositionsBySign()
    {
        Paying();
        RecordInfo record = Start();
        Tick(record);
        ListView tips = Find<ListView>(record, "listView1");
        Assert.That(tips.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text + " " + item.SubItems[4].Text + " " + item.ForeColor.Name),
            Is.EqualTo(new[] { "600036 4.29% Red", "000001 -5% Blue", "300750 5% Red", "900901 100% " + tips.ForeColor.Name, "601318 -2.22% Blue", "000002 100% " + tips.ForeColor.Name }));
        Assert.That(Find<ListView>(record, "listView3").Items.Cast<ListViewItem>().Select(item => item.SubItems[6].Text + " " + item.ForeColor.Name),
            Is.EqualTo(new[] { "8% Red", "-6% Blue", "-- Blue" }));
        Assert.That(dialogs, Is.Empty);
    }

    [Test]
    public void PayingUserCurrentTipClickListsItsOperationsWithTheTipsPosition()
    {
        Paying();
        RecordInfo record = Start();
        ClickRow(record, "listView1", 0);
        Assert.That(dialogs, Is.Empty);
        Assert.That(Find<TextBox>(record, "stockCode").Text, Is.EqualTo("600036"));
        Assert.That(Rows(record, "listView2"), Is.EqualTo(new[] {
            "2026-12-01 09:35:00|600036|招商银行|35.00|30%|买入",
            "2026-12-02 10:00:00|600036|招商银行|34.50|30%|补仓",
            "2026-12-08 13:10:00|600036|招商银行|36.20|30%|减仓",
            "2026-12-09 14:30:00|600036|招商银行|36.50|30%|卖出" }));
    }

    [TestCase(false)]
    [TestCase(true)]
    public void ServerDownAtTickShowsTimeoutAndClosesMainWindow(bool paying)
    {
        if (paying)
            Paying();
        RecordInfo record = Start();
        StrURL.url = "down.invalid";
        Tick(record);
        Assert.That(dialogs, Is.EqualTo(new[] { "提示信息: 连接网络超时！！" }));
        Assert.That(CloverLogin.main.IsDisposed);
    }
}
