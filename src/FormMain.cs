using System;
using System.Windows.Forms;

namespace mm50PlgList3Years
{
    public partial class FormMain : Form
    {
        public FormMain(mm50simple.mm団体 dn)
        {
            InitializeComponent();
            mmActive団体 = dn;
        }

        internal mm50simple.mm団体 mmActive団体 = null;
        internal int mm健診年度 = 0;
        /// <summary>
        /// Kept between searches: the dialog hides itself, so its choices stay for the next one.
        /// </summary>
        Form絞り込み frm絞り込み = null;

        private void button検索条件_Click(object sender, EventArgs e)
        {
            if (frm絞り込み == null) frm絞り込み = new Form絞り込み();
            frm絞り込み.mmActive団体 = mmActive団体;
            frm絞り込み.mm健診年度 = mm健診年度;
            frm絞り込み.mmParent = this;
            if (frm絞り込み.ShowDialog(this) != DialogResult.OK) return;

            mm健診年度 = frm絞り込み.mm健診年度;
            mmEng評価表 eng = new mmEng評価表();
            eng.mmActive団体 = mmActive団体;
            eng.mmSql過去条件 = frm絞り込み.mmSql振り返り条件;
            dataGridView1.DataSource = mm50simple.実行環境.getDataTable(eng.mmGetSql(mm健診年度, 3, frm絞り込み.mm経年条件));
            // SYS_ columns are the query's system columns (the stand-in database returns SYS_dummy
            // unquoted, as sys_dummy).
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                col.Visible = !col.Name.StartsWith("SYS_", StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
