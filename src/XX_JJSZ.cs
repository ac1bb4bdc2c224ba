/*
 * Shows a dialog that edits settings kept in static fields of XS_JJ. On each activation it copies
 * those fields into the radio buttons, the check box and the two text boxes. button1 reads the
 * controls back into the fields, checks them against fixed limits, and closes only when they pass.
 * button2 closes without writing anything, but the check box writes XS_JJ.CP as soon as it
 * changes. Both text boxes filter typed keys through one shared handler.
 */
namespace JJXC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;

    public class XX_JJSZ : Form
    {
        private Panel panel1;
        private CheckBox checkBox2;
        private IContainer components = null;
        private GroupBox groupBox5;
        private RadioButton radioButton16;
        private RadioButton radioButton17;
        private GroupBox groupBox1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private GroupBox groupBox3;
        private RadioButton radioButton15;
        private RadioButton radioButton10;
        private RadioButton radioButton14;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private RadioButton radioButton11;
        private RadioButton radioButton18;
        private Panel panel3;
        private TextBox textBox2;
        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private Panel panel2;
        private Button button2;
        private Button button1;
        private GroupBox groupBox4;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        private RadioButton radioButton21;
        private RadioButton radioButton22;
        private RadioButton radioButton23;
        private RadioButton radioButton24;
        private Panel panel4;

        /// <summary>
        /// Disposes the designer container on explicit disposal; base.Dispose then releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, suspending layout on every container first and resuming it at
        /// the end so positions and sizes are applied in one pass. radioButton16 is created beside
        /// the groupBox5 buttons but added to groupBox3, so it is mutually exclusive with
        /// radioButton10 to 15, not with radioButton17 and 18.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(XX_JJSZ));
            this.panel1 = new Panel();
            this.checkBox2 = new CheckBox();
            this.groupBox5 = new GroupBox();
            this.radioButton17 = new RadioButton();
            this.radioButton18 = new RadioButton();
            this.radioButton16 = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.radioButton15 = new RadioButton();
            this.radioButton10 = new RadioButton();
            this.radioButton14 = new RadioButton();
            this.radioButton13 = new RadioButton();
            this.radioButton12 = new RadioButton();
            this.radioButton11 = new RadioButton();
            this.panel3 = new Panel();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.groupBox4 = new GroupBox();
            this.radioButton19 = new RadioButton();
            this.radioButton20 = new RadioButton();
            this.radioButton21 = new RadioButton();
            this.radioButton22 = new RadioButton();
            this.radioButton23 = new RadioButton();
            this.radioButton24 = new RadioButton();
            this.panel4 = new Panel();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Location = new Point(370, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x25, 0x74);
            this.panel1.TabIndex = 6;
            this.checkBox2.CheckAlign = ContentAlignment.TopCenter;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = CheckState.Checked;
            this.checkBox2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.checkBox2.ForeColor = Color.Red;
            this.checkBox2.Location = new Point(6, 14);
            this.checkBox2.Margin = new Padding(1);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(0x1b, 0x5d);
            this.checkBox2.TabIndex = 0x13;
            this.checkBox2.Text = "设置存盘";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            this.groupBox5.BackColor = Color.Transparent;
            this.groupBox5.Controls.Add(this.radioButton17);
            this.groupBox5.Controls.Add(this.radioButton18);
            this.groupBox5.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox5.ForeColor = Color.Gold;
            this.groupBox5.Location = new Point(14, 0x8d);
            this.groupBox5.Margin = new Padding(1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x62, 0x57);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "正负数";
            this.radioButton17.AutoSize = true;
            this.radioButton17.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton17.ForeColor = Color.Red;
            this.radioButton17.Location = new Point(12, 28);
            this.radioButton17.Margin = new Padding(5);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new Size(0x43, 0x12);
            this.radioButton17.TabIndex = 1;
            this.radioButton17.Text = "无符号";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton18.AutoSize = true;
            this.radioButton18.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton18.ForeColor = Color.Red;
            this.radioButton18.Location = new Point(12, 0x3a);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new Size(0x43, 0x12);
            this.radioButton18.TabIndex = 3;
            this.radioButton18.Text = "有符号";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton16.AutoSize = true;
            this.radioButton16.Checked = true;
            this.radioButton16.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton16.ForeColor = Color.Red;
            this.radioButton16.Location = new Point(12, 0xb9);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new Size(0x51, 0x12);
            this.radioButton16.TabIndex = 2;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "任意数据";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox1.ForeColor = Color.Gold;
            this.groupBox1.Location = new Point(14, 14);
            this.groupBox1.Margin = new Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x62, 0x75);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "算法设置";
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton3.ForeColor = Color.Red;
            this.radioButton3.Location = new Point(12, 0x57);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x51, 0x12);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "加减运算";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton2.ForeColor = Color.Red;
            this.radioButton2.Location = new Point(12, 0x3a);
            this.radioButton2.Margin = new Padding(5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x51, 0x12);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "减法运算";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton1.ForeColor = Color.Red;
            this.radioButton1.Location = new Point(12, 0x1d);
            this.radioButton1.Margin = new Padding(5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x51, 0x12);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "加法运算";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.radioButton16);
            this.groupBox3.Controls.Add(this.radioButton15);
            this.groupBox3.Controls.Add(this.radioButton10);
            this.groupBox3.Controls.Add(this.radioButton14);
            this.groupBox3.Controls.Add(this.radioButton13);
            this.groupBox3.Controls.Add(this.radioButton12);
            this.groupBox3.Controls.Add(this.radioButton11);
            this.groupBox3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox3.ForeColor = Color.Gold;
            this.groupBox3.Location = new Point(0xed, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x7c, 0xd7);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "小数点后保留";
            this.radioButton15.AutoSize = true;
            this.radioButton15.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton15.ForeColor = Color.Red;
            this.radioButton15.Location = new Point(12, 0x9a);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new Size(0x51, 0x12);
            this.radioButton15.TabIndex = 8;
            this.radioButton15.Text = "百万分位";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton10.AutoSize = true;
            this.radioButton10.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton10.ForeColor = Color.Red;
            this.radioButton10.Location = new Point(12, 0x19);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new Size(0x43, 0x12);
            this.radioButton10.TabIndex = 2;
            this.radioButton10.Text = "十分位";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton14.AutoSize = true;
            this.radioButton14.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton14.ForeColor = Color.Red;
            this.radioButton14.Location = new Point(12, 0x80);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new Size(0x51, 0x12);
            this.radioButton14.TabIndex = 7;
            this.radioButton14.Text = "十万分位";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton13.AutoSize = true;
            this.radioButton13.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton13.ForeColor = Color.Red;
            this.radioButton13.Location = new Point(12, 0x67);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new Size(0x43, 0x12);
            this.radioButton13.TabIndex = 6;
            this.radioButton13.Text = "万分位";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton12.AutoSize = true;
            this.radioButton12.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton12.ForeColor = Color.Red;
            this.radioButton12.Location = new Point(12, 0x4d);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new Size(0x43, 0x12);
            this.radioButton12.TabIndex = 5;
            this.radioButton12.Text = "千分位";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton11.AutoSize = true;
            this.radioButton11.Checked = true;
            this.radioButton11.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton11.ForeColor = Color.Red;
            this.radioButton11.Location = new Point(12, 0x33);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new Size(0x43, 0x12);
            this.radioButton11.TabIndex = 4;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "百分位";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.panel3.BackColor = Color.Transparent;
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new Point(14, 0xee);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0xde, 0x2c);
            this.panel3.TabIndex = 1;
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            this.textBox2.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.textBox2.ForeColor = Color.Blue;
            this.textBox2.ImeMode = ImeMode.Disable;
            this.textBox2.Location = new Point(0x54, 7);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(0x20, 0x17);
            this.textBox2.TabIndex = 0;
            this.textBox2.Text = "12";
            this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.textBox1.ForeColor = Color.Blue;
            this.textBox1.ImeMode = ImeMode.Disable;
            this.textBox1.Location = new Point(0xa8, 7);
            this.textBox1.MaximumSize = new Size(340, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x27, 0x17);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "123";
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.Yellow;
            this.label1.Location = new Point(0x7e, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2d, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "题量:";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.ForeColor = Color.Yellow;
            this.label2.Location = new Point(7, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4b, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "运算个数:";
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Location = new Point(0xe4, 0xee);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0xb8, 0x2c);
            this.panel2.TabIndex = 0;
            this.button2.DialogResult = DialogResult.No;
            this.button2.Font = new Font("黑体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(0x5d, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4f, 0x20);
            this.button2.TabIndex = 1;
            this.button2.Text = "取 消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.DialogResult = DialogResult.Yes;
            this.button1.Font = new Font("黑体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(7, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4f, 0x20);
            this.button1.TabIndex = 0;
            this.button1.Text = "确 定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.groupBox4.BackColor = Color.Transparent;
            this.groupBox4.Controls.Add(this.radioButton19);
            this.groupBox4.Controls.Add(this.radioButton20);
            this.groupBox4.Controls.Add(this.radioButton21);
            this.groupBox4.Controls.Add(this.radioButton22);
            this.groupBox4.Controls.Add(this.radioButton23);
            this.groupBox4.Controls.Add(this.radioButton24);
            this.groupBox4.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox4.ForeColor = Color.Gold;
            this.groupBox4.Location = new Point(0x7a, 14);
            this.groupBox4.Margin = new Padding(1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x6a, 0xd7);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "加减数据位数";
            this.radioButton19.AutoSize = true;
            this.radioButton19.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton19.ForeColor = Color.Red;
            this.radioButton19.Location = new Point(12, 0x19);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new Size(0x51, 0x12);
            this.radioButton19.TabIndex = 6;
            this.radioButton19.Text = "一位数据";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton20.AutoSize = true;
            this.radioButton20.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton20.ForeColor = Color.Red;
            this.radioButton20.Location = new Point(12, 0x37);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new Size(0x51, 0x12);
            this.radioButton20.TabIndex = 5;
            this.radioButton20.Text = "二位数据";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton21.AutoSize = true;
            this.radioButton21.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton21.ForeColor = Color.Red;
            this.radioButton21.Location = new Point(12, 0x55);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new Size(0x51, 0x12);
            this.radioButton21.TabIndex = 4;
            this.radioButton21.Text = "三位数据";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton22.AutoSize = true;
            this.radioButton22.Checked = true;
            this.radioButton22.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton22.ForeColor = Color.Red;
            this.radioButton22.Location = new Point(12, 0x73);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new Size(0x51, 0x12);
            this.radioButton22.TabIndex = 3;
            this.radioButton22.TabStop = true;
            this.radioButton22.Text = "四位数据";
            this.radioButton22.UseVisualStyleBackColor = true;
            this.radioButton23.AutoSize = true;
            this.radioButton23.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton23.ForeColor = Color.Red;
            this.radioButton23.Location = new Point(12, 0x91);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new Size(0x51, 0x12);
            this.radioButton23.TabIndex = 2;
            this.radioButton23.Text = "五位数据";
            this.radioButton23.UseVisualStyleBackColor = true;
            this.radioButton24.AutoSize = true;
            this.radioButton24.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.radioButton24.ForeColor = Color.Red;
            this.radioButton24.Location = new Point(12, 0xaf);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new Size(0x51, 0x12);
            this.radioButton24.TabIndex = 1;
            this.radioButton24.Text = "任意数据";
            this.radioButton24.UseVisualStyleBackColor = true;
            this.panel4.BackColor = Color.Transparent;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Location = new Point(370, 0x8b);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x25, 0x59);
            this.panel4.TabIndex = 40;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources._126;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x1a8, 0x124);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.groupBox5);
            base.Controls.Add(this.groupBox1);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            this.ImeMode = ImeMode.Disable;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "XX_JJSZ";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "小数加减设置窗口";
            base.TopMost = true;
            base.Activated += new EventHandler(this.XX_JJSZ_Activated);
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The stored settings are loaded by the Activated handler, not here, so a new instance
        /// shows the designer defaults until it first gains focus.
        /// </summary>
        public XX_JJSZ()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only leading whitespace is removed; byte.TryParse accepts trailing whitespace, so
            // "12 " still parses.
            this.textBox1.Text = this.textBox1.Text.TrimStart();
            this.textBox2.Text = this.textBox2.Text.TrimStart();
            // If either box is empty, nothing is written to XS_JJ and the form stays open.
            if ((this.textBox1.Text.Length > 0) && (this.textBox2.Text.Length > 0))
            {
                // Each chain below leaves its XS_JJ field unchanged when no button in its group is
                // checked.
                if (this.radioButton1.Checked)
                {
                    XS_JJ.SF = 1;
                }
                else if (this.radioButton2.Checked)
                {
                    XS_JJ.SF = 2;
                }
                else if (this.radioButton3.Checked)
                {
                    XS_JJ.SF = 3;
                }
                // The digit-count buttons map to powers of ten, radioButton19 to 10 up to
                // radioButton23 to 100000; radioButton24 copies SZ.RYSJ instead.
                if (this.radioButton19.Checked)
                {
                    XS_JJ.SJFW = 10;
                }
                else if (this.radioButton20.Checked)
                {
                    XS_JJ.SJFW = 100;
                }
                else if (this.radioButton21.Checked)
                {
                    XS_JJ.SJFW = 1000;
                }
                else if (this.radioButton22.Checked)
                {
                    XS_JJ.SJFW = 10000;
                }
                else if (this.radioButton23.Checked)
                {
                    XS_JJ.SJFW = 100000;
                }
                else if (this.radioButton24.Checked)
                {
                    XS_JJ.SJFW = SZ.RYSJ;
                }
                if (this.radioButton17.Checked)
                {
                    XS_JJ.FH = 0;
                }
                else if (this.radioButton18.Checked)
                {
                    XS_JJ.FH = 1;
                }
                // radioButton10 to 15 map to 1 through 6 and radioButton16 to 8, the same values
                // XX_JJSZ_Activated checks for.
                if (this.radioButton10.Checked)
                {
                    XS_JJ.BLXS = 1;
                }
                else if (this.radioButton11.Checked)
                {
                    XS_JJ.BLXS = 2;
                }
                else if (this.radioButton12.Checked)
                {
                    XS_JJ.BLXS = 3;
                }
                else if (this.radioButton13.Checked)
                {
                    XS_JJ.BLXS = 4;
                }
                else if (this.radioButton14.Checked)
                {
                    XS_JJ.BLXS = 5;
                }
                else if (this.radioButton15.Checked)
                {
                    XS_JJ.BLXS = 6;
                }
                else if (this.radioButton16.Checked)
                {
                    XS_JJ.BLXS = 8;
                }
                // Text that is not a number from 0 to 255, such as 300 or pasted letters, reads as
                // 0, which the check below rejects.
                byte.TryParse(this.textBox1.Text, out XS_JJ.TL);
                byte.TryParse(this.textBox2.Text, out XS_JJ.SJGS);
                // Accepts when SJGS is 2 to 15 and TL is above 0, and either SJFW is at least 100
                // or SF is 3, or SJFW is 10 with SF below 3 and SJGS at most 5. Example: SJFW 10,
                // SF 1 and SJGS 8 fail both branches, so textBox2 is reset to 5 and the form stays
                // open. Every field was already written above, so a rejected click still leaves
                // the new choices in XS_JJ.
                if (XS_JJ.SJGS > 1 && XS_JJ.SJGS < 16 && XS_JJ.TL > 0 && ((XS_JJ.SJGS <= 15 && (XS_JJ.SJFW >= 100 || XS_JJ.SF == 3)) || (XS_JJ.SJFW == 10 && XS_JJ.SF < 3 && XS_JJ.SJGS <= 5)))
                {
                    this.Close();
                }
                else
                {
                    // Resets textBox2 to the largest count the check allows for this combination;
                    // textBox1 and TL keep what was entered.
                    if (XS_JJ.SJFW == 10 && XS_JJ.SF < 3)
                    {
                        this.textBox2.Text = "5";
                    }
                    else
                    {
                        this.textBox2.Text = "15";
                    }
                    // Parsing the text again keeps XS_JJ.SJGS equal to what the box shows.
                    XS_JJ.SJGS = byte.Parse(this.textBox2.Text);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // The flag changes at once, so closing with button2 afterwards does not undo it.
            if (this.checkBox2.Checked)
            {
                XS_JJ.CP = true;
            }
            else
            {
                XS_JJ.CP = false;
            }
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by both text boxes: a key is discarded whenever QT.KeyPress returns false.
            e.Handled = !QT.KeyPress(e.KeyChar);
        }

        /// <summary>
        /// Runs on every activation, not only the first, so choices not yet confirmed are replaced
        /// by the stored values whenever the window regains focus. An unknown SF selects
        /// radioButton3 and an unknown SJFW selects radioButton21; FH and BLXS values with no match
        /// leave their groups as they were.
        /// </summary>
        private void XX_JJSZ_Activated(object sender, EventArgs e)
        {
            if (XS_JJ.SF == 1)
            {
                this.radioButton1.Checked = true;
            }
            else if (XS_JJ.SF == 2)
            {
                this.radioButton2.Checked = true;
            }
            else if (XS_JJ.SF == 3)
            {
                this.radioButton3.Checked = true;
            }
            else
            {
                this.radioButton3.Checked = true;
            }
            if (XS_JJ.SJFW == 10)
            {
                this.radioButton19.Checked = true;
            }
            else if (XS_JJ.SJFW == 100)
            {
                this.radioButton20.Checked = true;
            }
            else if (XS_JJ.SJFW == 1000)
            {
                this.radioButton21.Checked = true;
            }
            else if (XS_JJ.SJFW == 10000)
            {
                this.radioButton22.Checked = true;
            }
            else if (XS_JJ.SJFW == 100000)
            {
                this.radioButton23.Checked = true;
            }
            else if (XS_JJ.SJFW == SZ.RYSJ)
            {
                this.radioButton24.Checked = true;
            }
            else
            {
                this.radioButton21.Checked = true;
            }
            if (XS_JJ.CP)
            {
                this.checkBox2.Checked = true;
            }
            else
            {
                this.checkBox2.Checked = false;
            }
            if (XS_JJ.FH == 0)
            {
                this.radioButton17.Checked = true;
            }
            else if (XS_JJ.FH == 1)
            {
                this.radioButton18.Checked = true;
            }
            if (XS_JJ.BLXS == 1)
            {
                this.radioButton10.Checked = true;
            }
            else if (XS_JJ.BLXS == 2)
            {
                this.radioButton11.Checked = true;
            }
            else if (XS_JJ.BLXS == 3)
            {
                this.radioButton12.Checked = true;
            }
            else if (XS_JJ.BLXS == 4)
            {
                this.radioButton13.Checked = true;
            }
            else if (XS_JJ.BLXS == 5)
            {
                this.radioButton14.Checked = true;
            }
            else if (XS_JJ.BLXS == 6)
            {
                this.radioButton15.Checked = true;
            }
            else if (XS_JJ.BLXS == 8)
            {
                this.radioButton16.Checked = true;
            }
            // Convert.ToString with base 10 writes the bytes as plain decimal text.
            this.textBox1.Text = Convert.ToString(XS_JJ.TL, 10);
            this.textBox2.Text = Convert.ToString(XS_JJ.SJGS, 10);
            // Focus goes to button1 so pressing Enter or Space confirms.
            this.button1.Focus();
        }
    }
}
