/*
 * Exposes the internal query builder publicly, passing every argument through unchanged.
 */
using System.Collections.Generic;

namespace mm50PlgList3Years
{
    public class mm40Sql個人経年一覧ForTest
    {
        public static string sql個人一覧ForTest(mm50simple.mm団体 dn, Dictionary<int, string> di経年条件, string sql過去条件, int y0, int y1)
        {
            return mm40Sql個人経年一覧.sql個人一覧(dn, di経年条件, sql過去条件, y0, y1);
        }

    }
}
