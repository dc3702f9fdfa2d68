/*
 * Drives the filter dialog and the main window through their controls, looked up by name, then
 * checks the conditions they hand on and the rows they show. The second test clicks the main
 * window's button, which opens the dialog modally, so a timer finishes the dialog from inside the
 * modal loop.
 */
using mm50PlgList3Years;
using mm50simple;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The dialog and the main window as the host shows them, on the sample data of stubs/mm50.sql.
public class FormTests
{
    /// <summary>
    /// Find searches the whole control tree, and Single fails the test unless exactly one control
    /// has the name.
    /// </summary>
    static T 部品<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    [Fact]
    public void 検索条件の指定で年度ごとの条件と過去条件を渡す()
    {
        var dlg = new Form絞り込み { mmActive団体 = 団体一覧.get団体(1), mm健診年度 = 2015 };
        dlg.Show();
        // After 2014 is chosen, the two other year labels are expected to show the two years
        // before it, and the past range the five years ending in 2014.
        部品<Control>(dlg, "ucCombo健診年度1").Controls.OfType<ComboBox>().Single().SelectedItem = 2014;
        Assert.Equal("2012", 部品<Label>(dlg, "label健診年度y1").Text);
        Assert.Equal("2013", 部品<Label>(dlg, "label健診年度y2").Text);
        Assert.Equal("過去5年間(2010年～2014年)のうちに1度でも条件が成立", 部品<Label>(dlg, "label過去検索").Text);

        // The second year control belongs to 2013, the middle of 2012–2014, as the expected
        // dictionary shows.
        var uc = 部品<ucCombo階層化>(dlg, "ucCombo階層化2");
        int changes = 0;
        // Only the two list changes below are counted; comboBox1 belongs to the dialog, not to
        // this control.
        uc.onChange += s => changes++;
        部品<ComboBox>(uc, "comboBox階層化").SelectedIndex = 1;
        部品<ComboBox>(uc, "comboBox保健指導").SelectedIndex = 1;
        部品<ComboBox>(dlg, "comboBox1").SelectedIndex = 1;
        // The dialog is expected to close with OK and to be hidden, not disposed, so its choices
        // can still be read.
        部品<Button>(dlg, "button1").PerformClick();

        Assert.Equal(2, changes);
        Assert.Equal(DialogResult.OK, dlg.DialogResult);
        Assert.False(dlg.Visible);
        Assert.Equal(new Dictionary<int, string>
        {
            { 2012, "1=1" },
            { 2013, "[階層化_ステップ４] = 1 and [保健指導_実施時点コード_テキスト] is not null" },
            { 2014, "1=1" },
        }, dlg.mm経年条件);
        Assert.Equal("[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5", dlg.mmSql振り返り条件);
        // 1006 meets 2013's conditions too, but not the past one.
        var dt = 実行環境.getDataTable(mm40Sql個人経年一覧ForTest.sql個人一覧ForTest(dlg.mmActive団体, dlg.mm経年条件, dlg.mmSql振り返り条件, 2012, 2014));
        Assert.Equal(new[] { 1003 }, QueryTests.個人番号(dt));
        dlg.Dispose();
    }

    [Fact]
    public void 検索で経年一覧に該当者の3年分を表示する()
    {
        var main = new FormMain(団体一覧.get団体(1));
        main.Show();
        // ShowDialog blocks the click below, but its modal loop still runs this timer's Tick,
        // which waits until the dialog is visible and then stops the timer so it clicks only once.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dlg = Application.OpenForms.OfType<Form絞り込み>().FirstOrDefault(f => f.Visible);
            if (dlg == null) return;
            timer.Stop();
            // Sets the third year, 2015, to 積極的支援.
            部品<ComboBox>(部品<ucCombo階層化>(dlg, "ucCombo階層化3"), "comboBox階層化").SelectedIndex = 1;
            部品<Button>(dlg, "button1").PerformClick();
        };
        timer.Start();
        // Returns only after the dialog has closed and the grid has been filled.
        部品<Button>(main, "button検索条件").PerformClick();

        // The newest year, 2015, with 積極的支援 in 2015.
        var grid = 部品<DataGridView>(main, "dataGridView1");
        var rows = grid.Rows.Cast<DataGridViewRow>().ToArray();
        Assert.Equal(new object[] { 1001, 1004 }, rows.Select(r => r.Cells["個人番号"].Value).ToArray());
        Assert.Equal(6.6m, rows[0].Cells["ＨｂＡ１ｃ_ＮＧＳＰ_y1"].Value);
        Assert.Equal(6.8m, rows[0].Cells["ＨｂＡ１ｃ_ＮＧＳＰ_y3"].Value);
        Assert.Equal(DBNull.Value, rows[1].Cells["ＨｂＡ１ｃ_ＮＧＳＰ_y1"].Value);
        Assert.Equal(5.4m, rows[1].Cells["ＨｂＡ１ｃ_ＮＧＳＰ_y2"].Value);
        // The grid hides the SYS_ columns, and this is checked both by name and over all columns.
        Assert.False(grid.Columns["SYS_階層化_y3"].Visible);
        Assert.DoesNotContain(grid.Columns.Cast<DataGridViewColumn>(), c => c.Visible && c.Name.StartsWith("SYS_", StringComparison.OrdinalIgnoreCase));
        main.Dispose();
    }
}
