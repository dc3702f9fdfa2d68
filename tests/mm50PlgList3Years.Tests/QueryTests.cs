/*
 * Runs the SQL built by the query builders and checks the returned rows against known people. 行
 * and 個人番号 read rows by the person number. 個人一覧 builds the person list for group 1 and sorts it,
 * so those tests do not depend on row order. The tests cover the three-year list, the CKD and
 * stratification columns, per-year conditions, the past condition, and what happens with no
 * conditions or a reversed range.
 */
using mm50PlgList3Years;
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The query builders run on the sample data of stubs/mm50.sql.
public class QueryTests
{
    internal static int[] 個人番号(DataTable dt)
    {
        return dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["個人番号"])).ToArray();
    }

    /// <summary>
    /// Single also makes each lookup check that the person has exactly one row.
    /// </summary>
    static DataRow 行(DataTable dt, int no)
    {
        return dt.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["個人番号"]) == no);
    }

    static int[] 個人一覧(Dictionary<int, string> di経年条件, string sql過去条件, int y0, int y1)
    {
        return 個人番号(実行環境.getDataTable(mm40Sql個人経年一覧ForTest.sql個人一覧ForTest(団体一覧.get団体(1), di経年条件, sql過去条件, y0, y1))).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void 三年間の一覧は受診者ごとに1行で個人情報は最新の年度から()
    {
        var dt = 実行環境.getDataTable(mmEng評価表ForTest.mmGetSql());

        // 1005 has no checkup in 2013-2015; 1003's second checkup of 2015 adds no row.
        Assert.Equal(new[] { 1001, 1002, 1003, 1004, 1006 }, 個人番号(dt));
        // 1002 has no 2015: address of 2014, age of 2014 advanced by one year.
        Assert.Equal("大阪府堺市3-3", 行(dt, 1002)["住所"]);
        Assert.Equal(66, Convert.ToInt32(行(dt, 1002)["年齢_y3"]));
        Assert.Equal(58, Convert.ToInt32(行(dt, 1001)["年齢_y3"]));
        // 1003 has no 2014: that year's columns are empty, the others are of their own year.
        Assert.Equal(DBNull.Value, 行(dt, 1003)["ＨｂＡ１ｃ_ＮＧＳＰ_y2"]);
        Assert.Equal(DBNull.Value, 行(dt, 1003)["階層化_y2"]);
        Assert.Equal(6.5m, 行(dt, 1003)["ＨｂＡ１ｃ_ＮＧＳＰ_y1"]);
        Assert.Equal(6.2m, 行(dt, 1003)["ＨｂＡ１ｃ_ＮＧＳＰ_y3"]);
        Assert.Equal("初回面接", 行(dt, 1001)["保健指導_y2"]);
    }

    [Fact]
    public void ＣＫＤ重症度分類と階層化の判定()
    {
        var dt = 実行環境.getDataTable(mmEng評価表ForTest.mmGetSql());
        // Each tuple gives the person, the year column suffix from 1 to 3, the expected
        // classification text, and its SYS_ code.
        var ckd = new[]
        {
            Tuple.Create(1001, 3, "Ｇ3aＡ２", 7),
            Tuple.Create(1002, 2, "Ｇ3bＡ１", 7),
            Tuple.Create(1004, 3, "Ｇ4Ａ１", 9),
            Tuple.Create(1006, 3, "Ｇ3aＡ１", 5),
            Tuple.Create(1003, 1, "Ｇ1Ａ１", 1),
            Tuple.Create(1003, 3, "Ｇ2Ａ３", 7),
        };
        foreach (var c in ckd)
        {
            Assert.Equal(c.Item3, 行(dt, c.Item1)["ＣＫＤ重症度分類_y" + c.Item2]);
            // The SYS_ code comes back as a number, so it is converted before it is compared.
            Assert.Equal(c.Item4, Convert.ToInt32(行(dt, c.Item1)["SYS_ＣＫＤ重症度分類_y" + c.Item2]));
        }
        // No protein result: no classification.
        Assert.Equal(DBNull.Value, 行(dt, 1004)["ＣＫＤ重症度分類_y2"]);
        Assert.Equal(DBNull.Value, 行(dt, 1004)["SYS_ＣＫＤ重症度分類_y2"]);

        Assert.Equal(7, Convert.ToInt32(行(dt, 1001)["SYS_階層化_y3"]));
        Assert.Equal(4, Convert.ToInt32(行(dt, 1001)["SYS_階層化_y1"]));
        Assert.Equal(1, Convert.ToInt32(行(dt, 1002)["SYS_階層化_y1"]));
        Assert.Equal(1, Convert.ToInt32(行(dt, 1002)["SYS_階層化_y2"]));
    }

    [Fact]
    public void 年度ごとの条件はすべて満たす人だけで1_1と空は条件にならない()
    {
        // "1=1" and an empty string both leave their year unrestricted, so only 2013's HbA1c
        // condition filters, giving 1001 and 1003.
        string hba1c = "[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5";
        Assert.Equal(new[] { 1001, 1003 }, 個人一覧(new Dictionary<int, string> { { 2013, hba1c }, { 2014, "1=1" }, { 2015, "" } }, "1=1", 2013, 2015));
        // An empty past condition restricts no one, as "1=1" does.
        Assert.Equal(new[] { 1001, 1004 }, 個人一覧(new Dictionary<int, string> { { 2015, "[階層化_ステップ４] = 1" } }, "", 2013, 2015));
        // When two years have conditions, a person must meet both, and only 1001 does.
        Assert.Equal(new[] { 1001 }, 個人一覧(new Dictionary<int, string> { { 2013, hba1c }, { 2015, "[階層化_ステップ４] = 1" } }, "1=1", 2013, 2015));
    }

    [Fact]
    public void 過去条件は期間内のどれかの年度で成立すればよく重複しない()
    {
        // 1001 meets it in each of 2013-2015, 1003 in 2013; 1002 only in 2011.
        Assert.Equal(new[] { 1001, 1003 }, 個人一覧(null, "[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5", 2013, 2015));
    }

    [Fact]
    public void 条件がなければ期間内の受診者全員でy1がy0未満なら全年度()
    {
        // With a range of 2013–2015 and no real condition, everyone with a checkup in those years
        // is listed, which leaves out 1005.
        Assert.Equal(new[] { 1001, 1002, 1003, 1004, 1006 }, 個人一覧(new Dictionary<int, string> { { 2015, "1=1" } }, "1=1", 2013, 2015));
        Assert.Equal(new[] { 1001, 1003, 1004, 1006 }, 個人一覧(null, "", 2015, 2015));
        // A range whose end is before its start searches every year, so 1005 is included.
        Assert.Equal(new[] { 1001, 1002, 1003, 1004, 1005, 1006 }, 個人一覧(null, "", 2015, 2014));
    }
}
