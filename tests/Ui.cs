using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalroTix.MainForm;
using dalroTix.Model;
using NUnit.Framework;
using StockVip;

/// <summary>
/// Each test starts the main window as Program does, against the stand-in servers that the test command starts.
/// Mono's MessageBox is modal: a timer closes every dialog that a test's path shows and records its caption and text.
/// </summary>
[Apartment(System.Threading.ApartmentState.STA)]
public abstract class Ui
{
    protected List<string> dialogs;
    Timer closer;
    string url;

    [SetUp]
    public void OpenDialogCloser()
    {
        url = StrURL.url;
        dialogs = new List<string>();
        closer = new Timer { Interval = 100 };
        closer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                dialogs.Add(form.Text + ":" + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.Close();
            }
        };
        closer.Start();
    }

    [TearDown]
    public void CloseAll()
    {
        closer.Dispose();
        Application.DoEvents(); // takes the quit that Application.Exit posts, or it would end the next dialog at once
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.Dispose();
        CloverLogin.info = new UserInfo();
        StrURL.url = url;
    }

    /// <summary>The start's own steps: the main form, stored in CloverLogin.main, shown; returns its panel.</summary>
    protected static RecordInfo Start()
    {
        CloverLogin.main = new MainFrame();
        CloverLogin.main.Show();
        return (RecordInfo)CloverLogin.main.Controls[0];
    }

    protected static void Paying()
    {
        CloverLogin.info.Outdate = DateTime.Now.AddDays(30);
    }

    protected static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }

    /// <summary>Selects the row and raises the list's Click, as a user's click does.</summary>
    protected static void ClickRow(Control root, string list, int row)
    {
        ListView view = Find<ListView>(root, list);
        view.Items[row].Selected = true;
        Click(view);
    }

    protected static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>Raises the 10 s timer's Tick without waiting for it.</summary>
    protected static void Tick(RecordInfo record)
    {
        Timer timer = (Timer)typeof(RecordInfo).GetField("yingkui1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(record);
        typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
    }

    /// <summary>The cells of each row of a list, joined by '|'.</summary>
    protected static string[] Rows(Control root, string list)
    {
        return Find<ListView>(root, list).Items.Cast<ListViewItem>()
            .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray();
    }
}
