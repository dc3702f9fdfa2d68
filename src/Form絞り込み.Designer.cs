namespace mm50PlgList3Years
{
    partial class Form絞り込み
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucCombo健診年度1 = new mm50toolbox.ucCombo健診年度();
            this.label1 = new System.Windows.Forms.Label();
            this.label健診年度y1 = new System.Windows.Forms.Label();
            this.label健診年度y2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btShowRz = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel年度 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label過去検索 = new System.Windows.Forms.Label();
            this.ucCombo階層化3 = new mm50PlgList3Years.ucCombo階層化();
            this.ucCombo階層化2 = new mm50PlgList3Years.ucCombo階層化();
            this.ucCombo階層化1 = new mm50PlgList3Years.ucCombo階層化();
            this.panel年度.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucCombo健診年度1
            // 
            this.ucCombo健診年度1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucCombo健診年度1.Location = new System.Drawing.Point(424, 0);
            this.ucCombo健診年度1.Margin = new System.Windows.Forms.Padding(4);
            this.ucCombo健診年度1.Name = "ucCombo健診年度1";
            this.ucCombo健診年度1.Size = new System.Drawing.Size(136, 32);
            this.ucCombo健診年度1.TabIndex = 0;
            this.ucCombo健診年度1.onChange += new mm50toolbox.ucCombo健診年度.onChangeHandler(this.ucCombo健診年度1_onChange);
            this.ucCombo健診年度1.Load += new System.EventHandler(this.ucCombo健診年度1_Load);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "健診年度";
            // 
            // label健診年度y1
            // 
            this.label健診年度y1.AutoSize = true;
            this.label健診年度y1.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label健診年度y1.Location = new System.Drawing.Point(88, 0);
            this.label健診年度y1.Name = "label健診年度y1";
            this.label健診年度y1.Size = new System.Drawing.Size(81, 20);
            this.label健診年度y1.TabIndex = 2;
            this.label健診年度y1.Text = "2009@@";
            // 
            // label健診年度y2
            // 
            this.label健診年度y2.AutoSize = true;
            this.label健診年度y2.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label健診年度y2.Location = new System.Drawing.Point(256, 0);
            this.label健診年度y2.Name = "label健診年度y2";
            this.label健診年度y2.Size = new System.Drawing.Size(81, 20);
            this.label健診年度y2.TabIndex = 3;
            this.label健診年度y2.Text = "2010@@";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "階層化";
            // 
            // btShowRz
            // 
            this.btShowRz.Location = new System.Drawing.Point(384, 400);
            this.btShowRz.Name = "btShowRz";
            this.btShowRz.Size = new System.Drawing.Size(96, 40);
            this.btShowRz.TabIndex = 65;
            this.btShowRz.Text = "キャンセル";
            this.btShowRz.UseVisualStyleBackColor = true;
            this.btShowRz.Visible = false;
            this.btShowRz.Click += new System.EventHandler(this.btShowRz_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(488, 400);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 40);
            this.button1.TabIndex = 66;
            this.button1.Text = "検索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 67;
            this.label3.Text = "保健指導";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(236, 41);
            this.label4.TabIndex = 68;
            this.label4.Text = "検索条件の指定";
            // 
            // panel年度
            // 
            this.panel年度.Controls.Add(this.label健診年度y2);
            this.panel年度.Controls.Add(this.label健診年度y1);
            this.panel年度.Controls.Add(this.label1);
            this.panel年度.Controls.Add(this.ucCombo健診年度1);
            this.panel年度.Location = new System.Drawing.Point(8, 80);
            this.panel年度.Name = "panel年度";
            this.panel年度.Size = new System.Drawing.Size(576, 24);
            this.panel年度.TabIndex = 69;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 320);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 24);
            this.label5.TabIndex = 73;
            this.label5.Text = "過去検索";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(96, 344);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(248, 27);
            this.comboBox1.TabIndex = 74;
            // 
            // label過去検索
            // 
            this.label過去検索.AutoSize = true;
            this.label過去検索.Location = new System.Drawing.Point(96, 320);
            this.label過去検索.Name = "label過去検索";
            this.label過去検索.Size = new System.Drawing.Size(242, 19);
            this.label過去検索.TabIndex = 75;
            this.label過去検索.Text = "過去5年間のうちに1度でも条件が成立";
            // 
            // ucCombo階層化3
            // 
            this.ucCombo階層化3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucCombo階層化3.Location = new System.Drawing.Point(432, 112);
            this.ucCombo階層化3.Margin = new System.Windows.Forms.Padding(4);
            this.ucCombo階層化3.Name = "ucCombo階層化3";
            this.ucCombo階層化3.Size = new System.Drawing.Size(160, 184);
            this.ucCombo階層化3.TabIndex = 8;
            this.ucCombo階層化3.onChange += new mm50PlgList3Years.ucCombo階層化.onChangeHandler(this.ucCombo階層化1_onChange);
            // 
            // ucCombo階層化2
            // 
            this.ucCombo階層化2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucCombo階層化2.Location = new System.Drawing.Point(264, 112);
            this.ucCombo階層化2.Margin = new System.Windows.Forms.Padding(4);
            this.ucCombo階層化2.Name = "ucCombo階層化2";
            this.ucCombo階層化2.Size = new System.Drawing.Size(160, 184);
            this.ucCombo階層化2.TabIndex = 7;
            this.ucCombo階層化2.onChange += new mm50PlgList3Years.ucCombo階層化.onChangeHandler(this.ucCombo階層化1_onChange);
            // 
            // ucCombo階層化1
            // 
            this.ucCombo階層化1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucCombo階層化1.Location = new System.Drawing.Point(96, 112);
            this.ucCombo階層化1.Margin = new System.Windows.Forms.Padding(4);
            this.ucCombo階層化1.Name = "ucCombo階層化1";
            this.ucCombo階層化1.Size = new System.Drawing.Size(160, 184);
            this.ucCombo階層化1.TabIndex = 6;
            this.ucCombo階層化1.onChange += new mm50PlgList3Years.ucCombo階層化.onChangeHandler(this.ucCombo階層化1_onChange);
            // 
            // Form絞り込み
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.label過去検索);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btShowRz);
            this.Controls.Add(this.ucCombo階層化3);
            this.Controls.Add(this.ucCombo階層化2);
            this.Controls.Add(this.ucCombo階層化1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel年度);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form絞り込み";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索条件の指定";
            this.Load += new System.EventHandler(this.Form絞り込み_Load);
            this.panel年度.ResumeLayout(false);
            this.panel年度.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private mm50toolbox.ucCombo健診年度 ucCombo健診年度1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label健診年度y1;
        private System.Windows.Forms.Label label健診年度y2;
        private System.Windows.Forms.Label label2;
        private ucCombo階層化 ucCombo階層化1;
        private ucCombo階層化 ucCombo階層化2;
        private ucCombo階層化 ucCombo階層化3;
        private System.Windows.Forms.Button btShowRz;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel年度;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label過去検索;
    }
}
