/*
 * Builds SQL that lists the identity columns of persons, taking only rows with [健診回数] = 1. Each
 * per-year condition, and the past-range condition, becomes its own select. These are joined with
 * intersect, so a person must satisfy every active condition. Entries equal to "1=1" or "" are
 * skipped. When none remain, every person with data in the y0–y1 range is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mm50PlgList3Years
{
    internal static class mm40Sql個人経年一覧
    {
        internal static string sql個人一覧(mm50simple.mm団体 dn, Dictionary<int, string> di経年条件, string sql過去条件, int y0, int y1)
        {
            string sql = @"select %個人識別_列% from %table_全データ% where [健診回数] = 1 and (%sql_絞り込み%)";
            sql = sql.Replace("%table_全データ%", dn.Tables.sql共通);
            sql = sql.Replace("%個人識別_列%", mm50simple.mm個人識別.sql列名(dn, ""));

            string ret = "";
            List<string> lst = new List<string>();

            if (di経年条件 != null)
            {
                foreach(var yy in di経年条件.Keys)
                {
                    var cond = di経年条件[yy];
                    if (cond == "1=1" || cond == "")
                    {
                        continue;
                    }
                    string wsql = sql;
                    // Example: key 2014 with condition X gives "[年度] = 2014 and (X)".
                    wsql = wsql.Replace("%sql_絞り込み%", "[年度] = " + yy.ToString() + " and (" + cond + ")");
                    lst.Add(wsql);
                }
            }

            if (sql過去条件 != "1=1" && sql過去条件 != "")
            {
                string wsql = sql;
                // One person can match in several years of the range; distinct keeps one row per
                // person.
                wsql = wsql.Replace("%sql_絞り込み%", string.Format("([年度] between {0} and {1}) and ({2})", y0, y1, sql過去条件));
                wsql = wsql.Replace("select ", "select distinct ");
                lst.Add(wsql);
            }

            if(lst.Count > 0)
            {
                // Example: two active conditions give "A intersect B", which keeps only persons in
                // both results.
                ret = String.Join(" intersect ", lst.ToArray());
            }
            else
            {
                ret = sql個人一覧_条件指定無し(dn, y0, y1);
            }

            return ret;
        }


        static string sql個人一覧_条件指定無し(mm50simple.mm団体 dn, int y0, int y1)
        {
            string sql = @"
                select
                    distinct %個人識別_列%
                from
                    %table_全データ%
                where
                    %条件句%
            ";
            sql = sql.Replace("%table_全データ%", dn.Tables.sql共通);
            sql = sql.Replace("%個人識別_列%", mm50simple.mm個人識別.sql列名(dn, ""));
            string cond = "1=1";
            // When y1 is below y0 no year filter is applied, so all years are included.
            if (y1 >= y0)
            {
                cond = string.Format("[年度] between {0} and {1}", y0, y1);
            }
            sql = sql.Replace("%条件句%", cond);
            return sql;
        }

    }
}
