/*
 * Runs one practice session in a dialog. Load records the form and its list in CT, decides whether
 * a remainder box is shown, and asks for the first item. XYT calls the generator chosen by CT.BZ
 * and CT.XSYS, then shows LS.TLs or, once LS.TLjs passes the quantity, the final tally. Each
 * confirmed answer is compared with LS.DA and LS.DAYS, counted in LS.ZQ or LS.CW, and logged in
 * the list box, and then the next item is requested.
 */
namespace JJXC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 运算窗口：出题、判题、计数、计时。CT.BZ 选运算（0 加减，1 乘除，3 混合），CT.XSYS 选小数运算。
    /// </summary>
    public class YSCK : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private Button button2;
        private ListBox listBox1;
        private bool YY;            //有余数框

        public YSCK()
        {
            this.InitializeComponent();
        }

        private static byte TL()    //本运算的题量
        {
            // Any BZ other than 0 or 1, including 3 for mixed work, uses the HS quantity.
            if (CT.BZ == 0) return JJ.TL;
            if (CT.BZ == 1) return CC.TL;
            return HS.TL;
        }

        private static byte BLXS()  //本运算的小数位数
        {
            if (CT.BZ == 0) return JJ.BLXS;
            if (CT.BZ == 1) return CC.BLXS;
            return XX_HS.BLXS;
        }

        private void YSCK_Load(object sender, EventArgs e)
        {
            CT.L_F = this;
            CT.L_B0 = this.listBox1;
            // A remainder box appears only for integer work: division (BZ 1, BZ0 2) with CC.CFYS
            // 1, or mixed work with HS.CFYS 1.
            this.YY = !CT.XSYS && ((CT.BZ == 1 && CT.BZ0 == 2 && CC.CFYS == 1) || (CT.BZ == 3 && HS.CFYS == 1));
            this.label4.Visible = this.YY;
            this.textBox2.Visible = this.YY;
            this.XYT();
        }

        private void XYT()          //下一题
        {
            if (CT.BZ == 0)
            {
                if (CT.XSYS) XS.XS_JJJS(); else JS.JJJS();
            }
            else if (CT.BZ == 1)
            {
                if (CT.XSYS) XS.XS_CFJS(); else JS.CFJS();
            }
            else if (CT.BZ == 3)
            {
                if (CT.XSYS) XS.XS_HHJS(); else JS.ZS_HHJS();
            }
            // A count above the quantity ends the session and disables all input except the exit
            // button.
            if (LS.TLjs > TL())     //题已做完
            {
                this.textBox1.Enabled = false;
                this.textBox2.Enabled = false;
                this.button1.Enabled = false;
                this.label2.Text = "运算结束";
                // The score is an integer percentage of the quantity, so 7 right out of 10 gives
                // 70 and 2 out of 3 gives 66.
                this.label1.Text = "共做" + (LS.ZQ + LS.CW) + "题，正确" + LS.ZQ + "题，错误" + LS.CW + "题，用时" + LS.ZSJZ + "秒，得分：" + LS.ZQ * 100 / TL();
                this.button2.Focus();
            }
            else
            {
                this.label1.Text = LS.TLs + "=";
                this.label2.Text = "第" + LS.TLjs + "题 / 共" + TL() + "题";
                this.textBox1.Text = "";
                this.textBox2.Text = "";
                this.textBox1.Focus();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            double da;
            int ys = 0;
            if (!double.TryParse(this.textBox1.Text, out da))   //空或非数字不判
            {
                this.textBox1.Focus();
                return;
            }
            // When the remainder box is shown, its value must also parse, or nothing is judged.
            if (this.YY && !int.TryParse(this.textBox2.Text, out ys))
            {
                this.textBox2.Focus();
                return;
            }
            // This call comes before label6 is set from LS.TSJZ and LS.ZSJZ.
            JS.SJTL(LS.KSsj);
            bool dui;
            // Decimal answers are compared after both pass through XS.JG_blxs with this
            // operation's digit count; integer answers must match exactly, plus the remainder when
            // its box is shown.
            if (CT.XSYS)
                dui = XS.JG_blxs(da, BLXS()) == XS.JG_blxs(LS.DA, BLXS());
            else
                dui = da == LS.DA && (!this.YY || ys == LS.DAYS);
            if (dui) LS.ZQ++; else LS.CW++;
            this.listBox1.Items.Add(LS.TLjs + ". " + this.label1.Text + this.textBox1.Text + (this.YY ? "余" + this.textBox2.Text : "")
                + (dui ? "  √ 正确" : "  × 错误，正确答案：" + LS.DA + (this.YY ? "余" + LS.DAYS : "")));
            // Scrolls the log so the newest line is visible.
            this.listBox1.TopIndex = this.listBox1.Items.Count - 1;
            this.label5.Text = "正确：" + LS.ZQ + "    错误：" + LS.CW;
            this.label6.Text = "本题用时：" + LS.TSJZ + "秒    总用时：" + LS.ZSJZ + "秒";
            this.XYT();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.listBox1 = new ListBox();
            base.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(12, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label1.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Location = new Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2b0, 0x40);
            this.label1.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label3.Location = new Point(12, 0x6b);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "答案：";
            this.textBox1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.textBox1.ForeColor = Color.Blue;
            this.textBox1.Location = new Point(0x48, 0x68);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x96, 0x19);
            this.textBox1.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label4.Location = new Point(0xf0, 0x6b);
            this.label4.Name = "label4";
            this.label4.TabIndex = 4;
            this.label4.Text = "余数：";
            this.textBox2.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.textBox2.ForeColor = Color.Blue;
            this.textBox2.Location = new Point(0x12c, 0x68);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(0x50, 0x19);
            this.textBox2.TabIndex = 5;
            this.button1.Font = new Font("黑体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button1.Location = new Point(0x190, 0x64);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4f, 0x20);
            this.button1.TabIndex = 6;
            this.button1.Text = "确 定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Font = new Font("黑体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button2.Location = new Point(0x1ec, 0x64);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4f, 0x20);
            this.button2.TabIndex = 7;
            this.button2.Text = "退 出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label5.ForeColor = Color.Green;
            this.label5.Location = new Point(12, 0x92);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "正确：0    错误：0";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label6.ForeColor = Color.Green;
            this.label6.Location = new Point(0xf0, 0x92);
            this.label6.Name = "label6";
            this.label6.TabIndex = 9;
            this.label6.Text = "本题用时：0秒    总用时：0秒";
            this.listBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new Point(12, 0xac);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(0x2b0, 0xb4);
            this.listBox1.TabIndex = 10;
            base.AcceptButton = this.button1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2c8, 0x170);
            base.Controls.Add(this.listBox1);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ImeMode = ImeMode.Disable;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "YSCK";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "运算窗口";
            base.Load += new EventHandler(this.YSCK_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
