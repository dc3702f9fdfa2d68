/*
 * A search-condition dialog. The caller sets mmActive団体 and mm健診年度 before showing it, and Load
 * passes both to the year combo. Each year change updates the three column labels and the
 * past-period label. The search button collects one condition per year from the three
 * stratification combos into mm経年条件, and the chosen past condition into mmSql振り返り条件. It then sets
 * DialogResult to OK and hides the form, so the caller reads these fields afterwards.
 */
using mm50toolbox;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mm50PlgList3Years
{
    public partial class Form絞り込み : Form
    {
        public Form絞り込み()
        {
            InitializeComponent();
            // DisplayMember and ValueMember are set before DataSource so the binding uses Title
            // for the text and Sql for SelectedValue.
            comboBox1.DisplayMember = "Title";
            comboBox1.ValueMember = "Sql";
            comboBox1.DataSource = lst過去条件;
            // Index 0 is the "1=1" entry, which sql個人一覧 treats as no past condition.
            comboBox1.SelectedIndex = 0;
        }

        internal mm50simple.mm団体 mmActive団体 = null;
        internal int mm健診年度 = 0;
        internal string mmSql振り返り条件 = "1=1";
        internal Dictionary<int, string> mm経年条件 = null;
        internal FormMain mmParent = null;
        /// <summary>
        /// Sql is a raw WHERE fragment run against the common data table; "1=1" is the sentinel for
        /// no condition.
        /// </summary>
        List<mm過去条件> lst過去条件 = new List<mm過去条件>()
        {
            new mm過去条件 { Title="（指定なし）", Sql="1=1"},
            new mm過去条件 { Title="ＨｂＡ１ｃ_ＮＧＳＰが6.5以上", Sql="[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5"},
            new mm過去条件 { Title="ＨｂＡ１ｃ_ＮＧＳＰが7.0以上", Sql="[ＨｂＡ１ｃ_ＮＧＳＰ] >= 7.0"},
            new mm過去条件 { Title="ＨｂＡ１ｃ_ＮＧＳＰが8.0以上", Sql="[ＨｂＡ１ｃ_ＮＧＳＰ] >= 8.0"},
        };

        private void Form絞り込み_Load(object sender, EventArgs e)
        {
            BackColor = mm50simple.実行環境.色設定.rz20テーマ色(1);
            panel年度.BackColor = mm50simple.実行環境.色設定.rz20テーマ色(2);

            ucCombo健診年度1.doShow(mmActive団体, mm健診年度);

        }

        private void ucCombo健診年度1_onChange(object sender, int mm健診年度)
        {
            this.mm健診年度 = mm健診年度;
            // Example: year 2015 gives labels 2013 and 2014, and a past range of 2011 to 2015.
            label健診年度y1.Text = (mm健診年度 -2).ToString();
            label健診年度y2.Text = (mm健診年度 - 1).ToString();
            label過去検索.Text = string.Format("過去5年間({0}年～{1}年)のうちに1度でも条件が成立", mm健診年度-4, mm健診年度);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("## " + ucCombo階層化1.sql検索条件());

            if (mm経年条件 == null) mm経年条件 = new Dictionary<int, string>();
            mm経年条件.Clear();
            mm経年条件.Add(mm健診年度 - 2, ucCombo階層化1.sql検索条件());
            mm経年条件.Add(mm健診年度 - 1, ucCombo階層化2.sql検索条件());
            mm経年条件.Add(mm健診年度 - 0, ucCombo階層化3.sql検索条件());

        }

        private void button1_Click(object sender, EventArgs e)
        {

            // Clear comes before Add because Dictionary.Add throws on a key that already exists;
            // without it, a second search would fail.
            if (mm経年条件 == null) mm経年条件 = new Dictionary<int, string>();
            mm経年条件.Clear();
            mm経年条件.Add(mm健診年度 - 2, ucCombo階層化1.sql検索条件());
            mm経年条件.Add(mm健診年度 - 1, ucCombo階層化2.sql検索条件());
            mm経年条件.Add(mm健診年度 - 0, ucCombo階層化3.sql検索条件());

            // SelectedValue is the Sql of the chosen entry because ValueMember is "Sql".
            mmSql振り返り条件 = comboBox1.SelectedValue.ToString();

            DialogResult = DialogResult.OK;
            // Hide does not dispose the form, so the fields set above stay readable.
            Hide();
        }

        private void btShowRz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void ucCombo階層化1_onChange(object sender)
        {

        }

        private void ucCombo健診年度1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pairs a display title with its SQL fragment for comboBox1.
        /// </summary>
        private class mm過去条件
        {
            public string Title { get; set; }
            public string Sql { get; set; }
        }
    }
}
