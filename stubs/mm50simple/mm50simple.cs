// Stand-in for the host's library mm50simple (not available here): the group, the person key,
// the theme colours and the host's SQL runner, which runs the plug-in's T-SQL on the PostgreSQL
// stand-in database of stubs/mm50.sql.
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;

namespace mm50simple
{
    public class mm団体
    {
        public mmTables Tables = new mmTables();
    }

    public class mmTables
    {
        /// <summary>The SQL name of the group's full-data table.</summary>
        public string sql共通;
    }

    public static class 団体一覧
    {
        public static mm団体 get団体(int no)
        {
            mm団体 dn = new mm団体();
            dn.Tables.sql共通 = "[全データ_" + no + "]";
            return dn;
        }
    }

    /// <summary>The person key is the column 個人番号.</summary>
    public static class mm個人識別
    {
        public static string sql列名(mm団体 dn, string alias)
        {
            return (alias == "" ? "" : alias + ".") + "[個人番号]";
        }

        public static string sqlOn個人識別キー(mm団体 dn, string a, string b)
        {
            return sql列名(dn, a) + " = " + sql列名(dn, b);
        }
    }

    public static class 実行環境
    {
        public static class 色設定
        {
            public static Color rz20テーマ色(int no)
            {
                return no == 1 ? Color.FromArgb(232, 240, 248) : Color.FromArgb(200, 216, 236);
            }
        }

        /// <summary>Connection string of the stand-in database; the setting MM50_DB overrides it.</summary>
        public static string sql接続 = Environment.GetEnvironmentVariable("MM50_DB") ?? "Host=/var/run/postgresql;Database=mm50";

        /// <summary>Runs T-SQL with its [bracketed] names turned into "quoted" ones.</summary>
        public static DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            using (var con = new NpgsqlConnection(sql接続))
            using (var da = new NpgsqlDataAdapter(Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\""), con))
            {
                da.Fill(dt);
            }
            return dt;
        }
    }
}
