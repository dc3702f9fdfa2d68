/*
 * A user control with two drop-down lists whose items each carry an SQL condition: stratification
 * step 4, and whether health guidance was carried out. Both lists start on the item with no
 * condition, "1=1". sql検索条件 joins the chosen conditions for the caller, and onChange fires
 * whenever either list's selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mm50PlgList3Years
{
    public partial class ucCombo階層化 : UserControl
    {
        public delegate void onChangeHandler(object sender);
        public event onChangeHandler onChange;

        public ucCombo階層化()
        {
            InitializeComponent();
            // Binding selects index 0 and may raise SelectedIndexChanged here, but no one can
            // subscribe to onChange before the constructor returns, so the null check in the
            // handler skips it.
            xBind(comboBox階層化, lst階層化);
            xBind(comboBox保健指導, lst保健指導);
        }

        /// <summary>
        /// Step 4 of the stratification, as mmEng評価表 reads it: 1 is 積極的支援, 2 is 動機付け支援,
        /// anything else is 情報提供.
        /// </summary>
        List<mm条件> lst階層化 = new List<mm条件>()
        {
            new mm条件 { Title="（指定なし）", Sql="1=1"},
            new mm条件 { Title="積極的支援", Sql="[階層化_ステップ４] = 1"},
            new mm条件 { Title="動機付け支援", Sql="[階層化_ステップ４] = 2"},
            new mm条件 { Title="情報提供", Sql="([階層化_ステップ４] is null or [階層化_ステップ４] not in (1,2))"},
        };
        /// <summary>
        /// A null guidance-timing text counts as no guidance carried out.
        /// </summary>
        List<mm条件> lst保健指導 = new List<mm条件>()
        {
            new mm条件 { Title="（指定なし）", Sql="1=1"},
            new mm条件 { Title="実施あり", Sql="[保健指導_実施時点コード_テキスト] is not null"},
            new mm条件 { Title="実施なし", Sql="[保健指導_実施時点コード_テキスト] is null"},
        };

        /// <summary>
        /// With ValueMember set to "Sql", SelectedValue is the chosen item's condition text, which
        /// sql検索条件 reads.
        /// </summary>
        void xBind(ComboBox cb, List<mm条件> lst)
        {
            cb.DisplayMember = "Title";
            cb.ValueMember = "Sql";
            cb.DataSource = lst;
            cb.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen conditions of this year joined with " and "; "1=1" when none is chosen.
        /// </summary>
        public string sql検索条件()
        {
            // Each "1=1" is dropped so it never appears inside a join; for example, 積極的支援 with
            // 実施あり gives "[階層化_ステップ４] = 1 and [保健指導_実施時点コード_テキスト] is not null".
            var lst = new[] { comboBox階層化, comboBox保健指導 }
                .Select(cb => cb.SelectedValue.ToString())
                .Where(s => s != "1=1").ToArray();
            return lst.Length == 0 ? "1=1" : string.Join(" and ", lst);
        }

        /// <summary>
        /// Both lists share this handler, and subscribers receive the whole control rather than the
        /// list that changed.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            onChange?.Invoke(this);
        }

        /// <summary>
        /// Title is the text shown in the list, and Sql is the condition it stands for.
        /// </summary>
        private class mm条件
        {
            public string Title { get; set; }
            public string Sql { get; set; }
        }
    }
}
