/*
 * Builds one SQL statement for a multi-year evaluation table. The person list from mm40Sql個人経年一覧
 * becomes t00. One left join per year adds t01 (oldest) through tNN (newest, year yy), each on the
 * person key and the first checkup of that year. Per-year output columns carry the suffix
 * _y1.._yN, and the SYS_ columns carry the matching judgment values. mmGetSql sets nYears first
 * because every helper builds its column list from it through lstYears.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mm50PlgList3Years
{
    class mmEng評価表
    {
        private int xActive年度 = 0;

        internal mm団体 mmActive団体;
        /// <summary>
        /// Passed to sql個人一覧 as the past-range condition; "" or "1=1" adds no filter.
        /// </summary>
        internal string mmSql過去条件 = "";

        /// <summary>
        /// Number of joined year tables; it drives the _y suffixes of every helper.
        /// </summary>
        private int nYears = 3;

        internal string mmGetSql(int yy, int yyCount, Dictionary<int, string> di経年条件)
        {
            nYears = yyCount;
            string sql = @"
                select 
                    {sql_個人番号},
                    {sql_健診_健診データ番号},
                    {sql_保険証記号},
                    {sql_保険証番号},
                    {sql_名前},
                    {sql_性別},
                    {sql_年齢},
                    {sql_郵便番号},
                    {sql_住所},

                    null [SYS_DataStart],
                    %sql_階層化%,
                    %sql_保健指導%,
                    %sql_血圧分類%, 
                    {sql_健診データ},
                    %sql_尿酸%,
                    %sql_尿蛋白%,
                    %sql_eGFR%,

                    NULL SYS_dummy
                from (
                    %sql_個人経年一覧%
                ) t00
                {sqlLeftJoins}
                order by {sql個人識別項目}
            ";

            List<string> lstSql = new List<string>();
            for (int i = 1; i <= nYears; i++)
            {
                string tname = string.Format("t{0:00}", i);
                string sql1a = @"left outer join %table_全データ% {t} on {個人識別} and {t}.年度 = {y} and {t}.[健診回数] = 1";
                // Example: yy 2015 and nYears 3 give t01 for 2013, t02 for 2014 and t03 for 2015.
                sql1a = sql1a.Replace("{y}", (yy - (nYears - i)).ToString())
                    .Replace("{t}", tname)
                    .Replace("{個人識別}", mm50simple.mm個人識別.sqlOn個人識別キー(mmActive団体, "t00", tname));
                lstSql.Add(sql1a);
            }
            string sqljoin = String.Join(Environment.NewLine, lstSql.ToArray());

            List<string> lstSql健診データとしきい値 = new List<string> {

                xSqlデータと判定値_薬なし("収縮期血圧", "収縮期血圧判定" , "収縮期血圧"),
                xSqlデータと判定値_薬なし("拡張期血圧", "拡張期血圧判定" , "拡張期血圧"),
                xSql服薬("服薬１_血圧",  "服薬_血圧"),
                xSqlデータと判定値_薬なし("ＨｂＡ１ｃ_ＮＧＳＰ", "ＨｂＡ１ｃ判定" , "ＨｂＡ１ｃ_ＮＧＳＰ"),
                xSql服薬("服薬２_血糖", "服薬_血糖"),
                xSqlデータと判定値_薬なし("ＬＤＬコレステロール", "ＬＤＬコレステロール判定" , "ＬＤＬコレステロール"),
                xSql服薬("服薬３_脂質", "服薬_脂質"),
                sqlＣＫＤ重症度分類()
            };

            // {sqlLeftJoins} is inserted before %table_全データ% is replaced in this chain, so the
            // table placeholder inside each join template is also resolved.
            sql = sql.Replace("{sql_個人番号}", sql個人情報("個人番号", "個人番号"))
                .Replace("{sql_健診_健診データ番号}", sql個人情報("健診_健診データ番号", "SYS_健診_健診データ番号"))
                .Replace("{sql_保険証記号}", sql個人情報("個人_被保険者証等記号", "保険証記号"))
                .Replace("{sql_保険証番号}", sql個人情報("個人_被保険者証等番号", "保険証番号"))
                .Replace("{sql_名前}", sql個人情報("個人_名前漢字", "名前"))
                .Replace("{sql_性別}", sql個人情報("個人_性別_テキスト", "性別"))
                .Replace("{sql_年齢}", sql個人情報("個人_年度末年齢", "年齢_y3", is年齢: true))
                .Replace("{sql_郵便番号}", sql個人情報("個人_郵便番号", "郵便番号"))
                .Replace("{sql_住所}", sql個人情報("個人_住所", "住所"))
                .Replace("{sqlLeftJoins}", sqljoin)
                .Replace("{sql_健診データ}", String.Join("," + Environment.NewLine, lstSql健診データとしきい値.ToArray()))
                .Replace("{sql個人識別項目}", mm50simple.mm個人識別.sql列名(mmActive団体, "t00"))
                .Replace("%table_全データ%", mmActive団体.Tables.sql共通);

            sql = sql.Replace("%sql_尿酸%", xSqlデータと判定値_薬なし("血清尿酸", "尿酸判定", "尿酸"));
            sql = sql.Replace("%sql_eGFR%", xSqlデータと判定値_薬なし("腎機能_ｅＧＦＲ", "ｅＧＦＲ判定", "ｅＧＦＲ"));
            sql = sql.Replace("%sql_尿蛋白%", xSqlデータと判定値_薬なし("尿蛋白_テキスト", "尿蛋白判定", "尿蛋白"));
            sql = sql.Replace("%sql_血圧分類%", xSqlデータと判定値_薬なし("血圧_分類", "*血圧_分類コード", "血圧分類"));

            sql = sql.Replace("%sql_階層化%", xSql階層化());

            sql = sql.Replace("%sql_保健指導%", xSql保健指導());

            // Example: yy 2015 and nYears 3 give a person-list range of 2013 to 2015, also used
            // for the past condition.
            sql = sql.Replace("%sql_個人経年一覧%",
                mm40Sql個人経年一覧.sql個人一覧(mmActive団体, di経年条件, mmSql過去条件,
                    yy - nYears + 1, yy));
            return sql;
        }

        private List<int> lstYears()
        {
            // Year indices 1..nYears, matching the t01..tNN join aliases.
            return Enumerable.Range(1, nYears).ToList();
        }
        /// <summary>
        /// COALESCE lists the newest table first, so the latest non-null value wins. For age, older
        /// years are shifted forward: with nYears 3 the list is t03.age, t02.age + 1, t01.age + 2.
        /// Each therefore estimates the age in the newest year.
        /// </summary>
        private string sql個人情報(string col, string title, bool is年齢 = false)
        {
            string sql = "COALESCE({cols}) [{title}]";
            var q1 = lstYears().OrderByDescending(n => n).Select(y =>
            {
                string colx = string.Format("t{0:00}.{1}", y, col);
                if (is年齢 && y < nYears)
                {
                    colx += string.Format(" + {0}", nYears - y);
                }
                return colx;
            });
            string cols = string.Join(", ", q1.ToArray());
            return sql.Replace("{cols}", cols)
                .Replace("{title}", title);
        }
        string xSql階層化()
        {
            string sql1a = "t0{yy}.[階層化_結果] as [階層化_y{yy}]";
            // Maps [階層化_ステップ４] 1 to 7, 2 to 4, and anything else, including null, to 1.
            string sql1b = "case t0{yy}.[階層化_ステップ４] when 1 then 7 when 2 then 4 else 1 end as [SYS_階層化_y{yy}]";
            string sql0 = sql1a + "," + sql1b;

            return string.Join(", ", lstYears().Select(y => sql0.Replace("{yy}", y.ToString())).ToArray());
        }

        string xSql保健指導()
        {
            string sql1a = "t0{yy}.[保健指導_実施時点コード_テキスト] as [保健指導_y{yy}]";
            string sql0 = sql1a;

            return string.Join(", ", lstYears().Select(y => sql0.Replace("{yy}", y.ToString())).ToArray());
        }

        string sqlＣＫＤ重症度分類()
        {
            string sqlＧ区分 = "'Ｇ' + {t}.[腎機能_ステージ_テキスト]";
            // [尿蛋白] of 4 or more gives Ａ３, 3 gives Ａ２, and 1 or 2 gives Ａ１. Any other value gives
            // null. Under SQL Server's default null concatenation, a null here makes the whole
            // classification string null.
            string sqlＡ区分 = "case when {t}.[尿蛋白] >= 4 then 'Ａ３' when {t}.[尿蛋白] = 3 then 'Ａ２' when {t}.[尿蛋白] in (1,2) then 'Ａ１' end";
            string sql1a = "{g} + {a} as [ＣＫＤ重症度分類_y{yy}]";
            // The first matching branch wins, so order matters. Example: stage 4 with [尿蛋白] 3
            // yields 9 before the ">= 1 then 7" branch is reached. Unmatched rows give null.
            string sql1b = @"
                case
                when {t}.[腎機能_ステージ] in (5,6) and {t}.[尿蛋白] >= 1 then 9
                when {t}.[腎機能_ステージ] = 4 and {t}.[尿蛋白] >= 3 then 9
                when {t}.[腎機能_ステージ] = 4 and {t}.[尿蛋白] >= 1 then 7
                when {t}.[腎機能_ステージ] = 3 and {t}.[尿蛋白] >= 4 then 9
                when {t}.[腎機能_ステージ] = 3 and {t}.[尿蛋白] >= 3 then 7
                when {t}.[腎機能_ステージ] = 3 and {t}.[尿蛋白] >= 1 then 5
                when {t}.[腎機能_ステージ] in (1,2) and {t}.[尿蛋白] >= 4 then 7
                when {t}.[腎機能_ステージ] in (1,2) and {t}.[尿蛋白] >= 3 then 5
                when {t}.[腎機能_ステージ] in (1,2) and {t}.[尿蛋白] >= 1 then 1
                end [SYS_ＣＫＤ重症度分類_y{yy}]
            ";
            string sql0 = sql1a + "," + sql1b;
            sql0 = sql0.Replace("{g}", sqlＧ区分).Replace("{a}", sqlＡ区分);

            return string.Join(", ", lstYears().Select(y =>
                    sql0.Replace("{t}", string.Format("t{0:00}", y))
                        .Replace("{yy}", y.ToString())
                ).ToArray());
        }



        string xSql服薬(string col服薬, string col列名)
        {
            // A flag of 1 shows '〇'; any other value, including null, shows an empty string.
            string sql1a = "case when t0{yy}.{服薬} = 1 then '〇' else '' end as [{列名}_y{yy}] ";

            string sql0 = sql1a;
            sql0 = sql0.Replace("{服薬}", col服薬);
            sql0 = sql0.Replace("{列名}", col列名);

            return string.Join(", ", lstYears().Select(y
                => sql0.Replace("{yy}", y.ToString())).ToArray());

        }

        string xSqlデータと判定値(string colデータ, string col判定値, string col服薬, string col列名)
        {
            string sql1a = "case when t0{yy}.{服薬} = 1 then '薬 ' else '' end + isnull(cast(t0{yy}.{データ名} as varchar), '') as [{列名}_y{yy}] ";
            string sql1b = "t0{yy}.危険因子_{判定値} as [SYS_{列名}_y{yy}] ";
            string sql0 = sql1a + "," + sql1b;

            sql0 = sql0.Replace("{データ名}", colデータ);
            sql0 = sql0.Replace("{判定値}", col判定値);
            sql0 = sql0.Replace("{服薬}", col服薬);
            sql0 = sql0.Replace("{列名}", col列名);

            return string.Join(", ", lstYears().Select(y
                => sql0.Replace("{yy}", y.ToString())).ToArray());

        }
        /// <summary>
        /// col判定値 must be non-empty because Substring(0, 1) throws on an empty string.
        /// </summary>
        string xSqlデータと判定値_薬なし(string colデータ, string col判定値, string col列名)
        {
            string sql1a = "t0{yy}.{データ名} as [{列名}_y{yy}] ";
            string sql1b = "t0{yy}.危険因子_{判定値} as [SYS_{列名}_y{yy}] ";
            // A leading '*' means the column is used as named, without the 危険因子_ prefix. Example:
            // "*血圧_分類コード" gives t01.血圧_分類コード.
            if (col判定値.Substring(0, 1) == "*")
            {
                sql1b = "t0{yy}.{判定値} as [SYS_{列名}_y{yy}] ";
                col判定値 = col判定値.Remove(0, 1);
            }
            string sql0 = sql1a + "," + sql1b;

            sql0 = sql0.Replace("{データ名}", colデータ)
                .Replace("{判定値}", col判定値)
                .Replace("{列名}", col列名);

            return string.Join(", ", lstYears().Select(y =>
                sql0.Replace("{yy}", y.ToString())).ToArray());

        }

    }
}
