/*
 * Builds a help dialog that cannot be resized or minimized and stays on top of other windows. It
 * shows Chinese feature descriptions in labels over background images stretched to fit, and
 * everything is laid out once by InitializeComponent, which the constructor calls.
 */
namespace JJXC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BZCK : Form
    {
        private Label label1;
        private Label label2;
        private Panel panel1;
        private Panel panel2;
        private Label label3;
        private Label label4;
        private Label label5;
        private IContainer components = null;

        public BZCK()
        {
            this.InitializeComponent();
        }

        private void BZCK_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended until every control is configured and added. It then resumes in a
        /// single pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            base.SuspendLayout();
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("楷体_GB2312", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.PaleGreen;
            this.label1.Location = new Point(340, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 0x125);
            this.label1.TabIndex = 0;
            this.label1.Text = "    系统提供自动出题和自助出题，所有算式皆支持大中小括号。自助出题人工编写算式，系统计算结果。自动出题包括加法运算、减法运算、加减运算、乘法运算、除法运算及加减乘除混合运算。各运算可为有符号或无符号数,可为小数或整数。加减数、乘除数、运算结果、运算个数、各类括号及小数点范围等皆可通过设置控制。";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Lime;
            this.label2.Location = new Point(12, 0x126);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x149, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "有问题或需进一步帮助，请到support@mail.example信箱留言。";
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = Properties.Resources.丁俊领印0;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Location = new Point(0x119, 0xe1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(60, 0x40);
            this.panel1.TabIndex = 2;
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BackgroundImage = Properties.Resources.崇山峻岭;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Location = new Point(5, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x4c, 40);
            this.panel2.TabIndex = 3;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("楷体_GB2312", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label3.ForeColor = Color.Gold;
            this.label3.Location = new Point(0x72, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0xe5, 0x9e);
            this.label3.TabIndex = 4;
            this.label3.Text = "  自动出题能自动判题打分，自动保存或提取运算信息、运算用时，提供重做或提取重做功能。整数除法提供有余数或无余数计算。小数除法提供有限或无限小数计算。 ";
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("楷体_GB2312", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label4.ForeColor = Color.Cyan;
            this.label4.Location = new Point(6, 0x3a);
            this.label4.Name = "label4";
            this.label4.Size = new Size(110, 0xe7);
            this.label4.TabIndex = 5;
            this.label4.Text = "  自助出题手工输入算式，支持加减乘除四则运算和大中小括号，用户可对自己编辑的各算式修改、存盘、提取、计算等多种操作。";
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("楷体_GB2312", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label5.ForeColor = Color.GreenYellow;
            this.label5.Location = new Point(0x72, 0x97);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xa9, 0x8a);
            this.label5.TabIndex = 6;
            this.label5.Text = "  系统运行中,计时和定时共存。定时控制可通过设置选择使用。记录浏览器保存的做题过程和信息,供查询,分析,重做等。";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.a1;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x228, 0x139);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ImeMode = ImeMode.Disable;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BZCK";
            this.Text = "帮助窗口";
            base.TopMost = true;
            base.Load += new EventHandler(this.BZCK_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
