namespace mm50PlgList3Years
{
    partial class ucCombo階層化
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
            this.comboBox階層化 = new System.Windows.Forms.ComboBox();
            this.comboBox保健指導 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBox階層化
            // 
            this.comboBox階層化.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox階層化.FormattingEnabled = true;
            this.comboBox階層化.Location = new System.Drawing.Point(0, 0);
            this.comboBox階層化.Name = "comboBox階層化";
            this.comboBox階層化.Size = new System.Drawing.Size(152, 23);
            this.comboBox階層化.TabIndex = 0;
            this.comboBox階層化.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // comboBox保健指導
            // 
            this.comboBox保健指導.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox保健指導.FormattingEnabled = true;
            this.comboBox保健指導.Location = new System.Drawing.Point(0, 80);
            this.comboBox保健指導.Name = "comboBox保健指導";
            this.comboBox保健指導.Size = new System.Drawing.Size(152, 23);
            this.comboBox保健指導.TabIndex = 1;
            this.comboBox保健指導.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // ucCombo階層化
            // 
            this.Controls.Add(this.comboBox保健指導);
            this.Controls.Add(this.comboBox階層化);
            this.Name = "ucCombo階層化";
            this.Size = new System.Drawing.Size(160, 184);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox comboBox階層化;
        private System.Windows.Forms.ComboBox comboBox保健指導;
    }
}
