/*
 * Builds the evaluation SQL for the organisation returned by get団体(1), for 2013–2015. Every
 * per-year condition is "1=1" and the past condition stays "", so the person list falls back to
 * all persons.
 */
using mm50simple;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mm50PlgList3Years
{
    public class mmEng評価表ForTest
    {
        public mmEng評価表ForTest()
        {

        }

        public static string mmGetSql()
        {
            mmEng評価表 eng = new mmEng評価表();
            eng.mmActive団体 = mm50simple.団体一覧.get団体(1);
            Dictionary<int, string> di経年条件 = new Dictionary<int, string>() {
                { 2013, "1=1"},
                { 2014, "1=1"},
                { 2015, "1=1"}
            };
            return eng.mmGetSql(2015, 3, di経年条件);
        }
    }
}
