/*
 * Main window of the drill program. Its constructor fills every operation's default settings
 * through CSH. Each practice menu item stores the chosen operation in CT through YX and then calls
 * the matching start routine in JS or XS. Integer and decimal variants differ only in the XSYS
 * flag and the routine called, while multiplication and division share BZ 1 and are told apart by
 * BZ0 0 or 2. The group box evaluates a typed expression with HYS.S_Double.
 */
namespace JJXC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 主窗口：菜单打开各项运算、设置和帮助，窗口上是自助出题。
    /// </summary>
    public class ZCK : Form
    {
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ZSYSToolStripMenuItem;
        private ToolStripMenuItem ZS_JJToolStripMenuItem;
        private ToolStripMenuItem ZS_ChengToolStripMenuItem;
        private ToolStripMenuItem ZS_ChuToolStripMenuItem;
        private ToolStripMenuItem ZS_HHToolStripMenuItem;
        private ToolStripMenuItem XSYSToolStripMenuItem;
        private ToolStripMenuItem XS_JJToolStripMenuItem;
        private ToolStripMenuItem XS_ChengToolStripMenuItem;
        private ToolStripMenuItem XS_ChuToolStripMenuItem;
        private ToolStripMenuItem XS_HHToolStripMenuItem;
        private ToolStripMenuItem SZToolStripMenuItem;
        private ToolStripMenuItem XX_JJSZToolStripMenuItem;
        private ToolStripMenuItem BZToolStripMenuItem;
        private ToolStripMenuItem BZCKToolStripMenuItem;
        private ToolStripMenuItem TCToolStripMenuItem;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private Button button1;

        public ZCK()
        {
            this.InitializeComponent();
            // CSH assigns shared static settings, so each new ZCK resets any earlier changes to
            // them.
            CSH();
        }

        /// <summary>
        /// 各项运算的初始设置。
        /// </summary>
        public static void CSH()
        {
            // Chained assignments give integer and decimal variants the same starting values; only
            // lines naming a single class differ, such as BLXS for decimal places.
            ZS_JJ.TL = XS_JJ.TL = 10;
            ZS_JJ.SF = XS_JJ.SF = 3;            //加减运算
            ZS_JJ.SJGS = XS_JJ.SJGS = 3;
            ZS_JJ.SJFW = XS_JJ.SJFW = 100;
            ZS_JJ.FH = XS_JJ.FH = 0;
            XS_JJ.BLXS = 2;
            Cheng.TL = Chu.TL = XX_Cheng.TL = XX_Chu.TL = 10;
            Cheng.SJGS = Chu.SJGS = XX_Cheng.SJGS = XX_Chu.SJGS = 2;
            Cheng.SJFW = Chu.SJFW = XX_Cheng.SJFW = XX_Chu.SJFW = 100;
            Cheng.WS = Chu.WS = XX_Cheng.WS = XX_Chu.WS = 10;
            Cheng.W = Chu.W = XX_Cheng.W = XX_Chu.W = 100;
            Cheng.CS = Chu.CS = XX_Cheng.CS = XX_Chu.CS = 0;
            Cheng.FH = Chu.FH = XX_Cheng.FH = XX_Chu.FH = 0;
            Chu.CFYS = XX_Chu.CFYS = 1;         //有余数
            XX_Cheng.BLXS = XX_Chu.BLXS = 2;
            XX_Cheng.CLX = XX_Chu.CLX = 1;
            ZS_HS.TL = XX_HS.TL = 10;
            // Integer mixed items start with four numbers, decimal ones with three.
            ZS_HS.SJGS = 4;
            XX_HS.SJGS = 3;
            ZS_HS.SJFW = XX_HS.SJFW = 100;
            ZS_HS.WS = XX_HS.WS = 10;
            ZS_HS.WY_jia = ZS_HS.WY_jian = ZS_HS.WY_cheng = ZS_HS.WY_chu = true;
            ZS_HS.WY_xiao = ZS_HS.WY_zhong = ZS_HS.WY_da = true;
            XX_HS.WY_jia = XX_HS.WY_jian = XX_HS.WY_cheng = XX_HS.WY_chu = true;
            XX_HS.BLXS = 2;
            XX_HS.CLX = 1;
        }

        /// <summary>
        /// Handlers call this before the start routine, so CT already holds the selection when that
        /// routine runs; YSCK reads these same three values.
        /// </summary>
        private static void YX(byte BZ, byte BZ0, bool XSYS)   //选运算
        {
            CT.BZ = BZ;
            CT.BZ0 = BZ0;
            CT.XSYS = XSYS;
        }

        private void ZS_JJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(0, 0, false);
            JS.JJYX();
        }

        private void ZS_ChengToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(1, 0, false);
            JS.CCYX();
        }

        private void ZS_ChuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BZ0 2 marks division; YSCK shows its remainder box only with this value together
            // with CC.CFYS 1.
            YX(1, 2, false);
            JS.CCYX();
        }

        private void ZS_HHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(3, 0, false);
            JS.ZS_HHYX();
        }

        private void XS_JJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(0, 0, true);
            XS.XS_JJYX();
        }

        private void XS_ChengToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(1, 0, true);
            XS.XS_CCYX();
        }

        private void XS_ChuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(1, 2, true);
            XS.XS_CCYX();
        }

        private void XS_HHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YX(3, 0, true);
            XS.XS_HHYX();
        }

        private void XX_JJSZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form when it closes, so using releases it once the
            // dialog returns.
            using (XX_JJSZ XX_JJSZ = new XX_JJSZ()) XX_JJSZ.ShowDialog();  //关闭后释放
        }

        private void BZCKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (BZCK BZCK = new BZCK()) BZCK.ShowDialog();  //关闭后释放
        }

        private void TCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main form ends Application.Run in Program, which then shows the ZZTS
            // dialog.
            base.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Displays whatever HYS.S_Double returns for the typed expression.
            this.label1.Text = "结果：" + HYS.S_Double(this.textBox1.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.ZSYSToolStripMenuItem = new ToolStripMenuItem();
            this.ZS_JJToolStripMenuItem = new ToolStripMenuItem();
            this.ZS_ChengToolStripMenuItem = new ToolStripMenuItem();
            this.ZS_ChuToolStripMenuItem = new ToolStripMenuItem();
            this.ZS_HHToolStripMenuItem = new ToolStripMenuItem();
            this.XSYSToolStripMenuItem = new ToolStripMenuItem();
            this.XS_JJToolStripMenuItem = new ToolStripMenuItem();
            this.XS_ChengToolStripMenuItem = new ToolStripMenuItem();
            this.XS_ChuToolStripMenuItem = new ToolStripMenuItem();
            this.XS_HHToolStripMenuItem = new ToolStripMenuItem();
            this.SZToolStripMenuItem = new ToolStripMenuItem();
            this.XX_JJSZToolStripMenuItem = new ToolStripMenuItem();
            this.BZToolStripMenuItem = new ToolStripMenuItem();
            this.BZCKToolStripMenuItem = new ToolStripMenuItem();
            this.TCToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ZSYSToolStripMenuItem, this.XSYSToolStripMenuItem, this.SZToolStripMenuItem, this.BZToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(0x1f4, 0x19);
            this.menuStrip1.TabIndex = 0;
            this.ZSYSToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.ZS_JJToolStripMenuItem, this.ZS_ChengToolStripMenuItem, this.ZS_ChuToolStripMenuItem, this.ZS_HHToolStripMenuItem });
            this.ZSYSToolStripMenuItem.Name = "ZSYSToolStripMenuItem";
            this.ZSYSToolStripMenuItem.Text = "整数运算";
            this.ZS_JJToolStripMenuItem.Name = "ZS_JJToolStripMenuItem";
            this.ZS_JJToolStripMenuItem.Text = "加减运算";
            this.ZS_JJToolStripMenuItem.Click += new EventHandler(this.ZS_JJToolStripMenuItem_Click);
            this.ZS_ChengToolStripMenuItem.Name = "ZS_ChengToolStripMenuItem";
            this.ZS_ChengToolStripMenuItem.Text = "乘法运算";
            this.ZS_ChengToolStripMenuItem.Click += new EventHandler(this.ZS_ChengToolStripMenuItem_Click);
            this.ZS_ChuToolStripMenuItem.Name = "ZS_ChuToolStripMenuItem";
            this.ZS_ChuToolStripMenuItem.Text = "除法运算";
            this.ZS_ChuToolStripMenuItem.Click += new EventHandler(this.ZS_ChuToolStripMenuItem_Click);
            this.ZS_HHToolStripMenuItem.Name = "ZS_HHToolStripMenuItem";
            this.ZS_HHToolStripMenuItem.Text = "混合运算";
            this.ZS_HHToolStripMenuItem.Click += new EventHandler(this.ZS_HHToolStripMenuItem_Click);
            this.XSYSToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.XS_JJToolStripMenuItem, this.XS_ChengToolStripMenuItem, this.XS_ChuToolStripMenuItem, this.XS_HHToolStripMenuItem });
            this.XSYSToolStripMenuItem.Name = "XSYSToolStripMenuItem";
            this.XSYSToolStripMenuItem.Text = "小数运算";
            this.XS_JJToolStripMenuItem.Name = "XS_JJToolStripMenuItem";
            this.XS_JJToolStripMenuItem.Text = "加减运算";
            this.XS_JJToolStripMenuItem.Click += new EventHandler(this.XS_JJToolStripMenuItem_Click);
            this.XS_ChengToolStripMenuItem.Name = "XS_ChengToolStripMenuItem";
            this.XS_ChengToolStripMenuItem.Text = "乘法运算";
            this.XS_ChengToolStripMenuItem.Click += new EventHandler(this.XS_ChengToolStripMenuItem_Click);
            this.XS_ChuToolStripMenuItem.Name = "XS_ChuToolStripMenuItem";
            this.XS_ChuToolStripMenuItem.Text = "除法运算";
            this.XS_ChuToolStripMenuItem.Click += new EventHandler(this.XS_ChuToolStripMenuItem_Click);
            this.XS_HHToolStripMenuItem.Name = "XS_HHToolStripMenuItem";
            this.XS_HHToolStripMenuItem.Text = "混合运算";
            this.XS_HHToolStripMenuItem.Click += new EventHandler(this.XS_HHToolStripMenuItem_Click);
            this.SZToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.XX_JJSZToolStripMenuItem });
            this.SZToolStripMenuItem.Name = "SZToolStripMenuItem";
            this.SZToolStripMenuItem.Text = "设置";
            this.XX_JJSZToolStripMenuItem.Name = "XX_JJSZToolStripMenuItem";
            this.XX_JJSZToolStripMenuItem.Text = "小数加减设置";
            this.XX_JJSZToolStripMenuItem.Click += new EventHandler(this.XX_JJSZToolStripMenuItem_Click);
            this.BZToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.BZCKToolStripMenuItem, this.TCToolStripMenuItem });
            this.BZToolStripMenuItem.Name = "BZToolStripMenuItem";
            this.BZToolStripMenuItem.Text = "帮助";
            this.BZCKToolStripMenuItem.Name = "BZCKToolStripMenuItem";
            this.BZCKToolStripMenuItem.Text = "帮助";
            this.BZCKToolStripMenuItem.Click += new EventHandler(this.BZCKToolStripMenuItem_Click);
            this.TCToolStripMenuItem.Name = "TCToolStripMenuItem";
            this.TCToolStripMenuItem.Text = "退出";
            this.TCToolStripMenuItem.Click += new EventHandler(this.TCToolStripMenuItem_Click);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox1.ForeColor = Color.Blue;
            this.groupBox1.Location = new Point(12, 0x28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1dc, 0x80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自助出题";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 0x22);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "算式：";
            this.textBox1.Location = new Point(0x48, 0x1e);
            this.textBox1.MaxLength = 0x100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x12c, 0x17);
            this.textBox1.TabIndex = 1;
            this.button1.Font = new Font("黑体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(0x180, 0x1a);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4f, 0x20);
            this.button1.TabIndex = 2;
            this.button1.Text = "计 算";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(12, 0x50);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "结果：";
            base.AcceptButton = this.button1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f4, 0xc0);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.menuStrip1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MainMenuStrip = this.menuStrip1;
            base.MaximizeBox = false;
            base.Name = "ZCK";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "加减乘除练习";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
