// Stand-in for the host's library mm50toolbox: the year picker of the group's checkup years.
using mm50simple;
using System;
using System.Data;
using System.Windows.Forms;

namespace mm50toolbox
{
    public class ucCombo健診年度 : UserControl
    {
        public delegate void onChangeHandler(object sender, int 健診年度);
        public event onChangeHandler onChange;

        ComboBox comboBox1 = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public ucCombo健診年度()
        {
            Controls.Add(comboBox1);
            comboBox1.SelectedIndexChanged += (s, e) =>
            {
                if (comboBox1.SelectedIndex >= 0 && onChange != null) onChange(this, (int)comboBox1.SelectedItem);
            };
        }

        /// <summary>Lists the years of the group's table and selects 健診年度, or the newest when it is not listed.</summary>
        public void doShow(mm団体 dn, int 健診年度)
        {
            comboBox1.Items.Clear();
            foreach (DataRow r in 実行環境.getDataTable("select distinct [年度] from " + dn.Tables.sql共通 + " order by [年度]").Rows)
            {
                comboBox1.Items.Add(Convert.ToInt32(r[0]));
            }
            int i = comboBox1.Items.IndexOf(健診年度);
            comboBox1.SelectedIndex = i >= 0 ? i : comboBox1.Items.Count - 1;
        }
    }
}
