/*
 * Shows a thank-you dialog whose content sits on a panel that fills the form. The panel holds
 * labels, a close button, and a small image panel that opens the help dialog BZCK modally and
 * toggles its own border on hover. The constructor builds everything through InitializeComponent,
 * and the icon is loaded from this form's resources.
 */
namespace JJXC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ZZTS : Form
    {
        private IContainer components = null;
        private Panel panel1;
        private Label label1;
        private Button button1;
        private Label label2;
        private Panel panel3;
        private Label label3;
        private Label label4;

        public ZZTS()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ZZTS));
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.panel3 = new Panel();
            this.label2 = new Label();
            this.button1 = new Button();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = Properties.Resources.m5;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x176, 0xe9);
            this.panel1.TabIndex = 0;
            this.panel1.TabStop = true;
            this.label4.Font = new Font("隶书", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0x3e, 0x76);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x12b, 0x60);
            this.label4.TabIndex = 5;
            this.label4.Text = "　　欢迎下载使用青松《科学计算器》、《试卷自动生成系统》、《C语言集成学习环境》、《汇编语言集成学习环境》、《莫尔斯电码练习器》等更多青松系列软件。";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Turquoise;
            this.label3.Location = new Point(0x38, 0xd6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x13d, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "有问题或需进一步帮助，请联系support@mail.example信箱。";
            this.panel3.BackgroundImage = Properties.Resources.丁俊领印0;
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Cursor = Cursors.Help;
            this.panel3.Location = new Point(310, 0x3d);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x30, 0x30);
            this.panel3.TabIndex = 3;
            this.panel3.Click += new EventHandler(this.panel3_Click);
            this.panel3.MouseEnter += new EventHandler(this.panel3_MouseEnter);
            this.panel3.MouseLeave += new EventHandler(this.panel3_MouseLeave);
            this.label2.Font = new Font("楷体_GB2312", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.ForeColor = Color.Lime;
            this.label2.Location = new Point(0x4f, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xee, 0x26);
            this.label2.TabIndex = 1;
            this.label2.Text = "谢谢您的使用！";
            this.button1.BackgroundImage = Properties.Resources.DRAVINOR_YZ16;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.Font = new Font("微软简隶书", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.button1.Location = new Point(2, 140);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x2c, 0x56);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.Font = new Font("宋体", 24f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(0x15, 0x12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x15a, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "希望您多提宝贵意见！";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x176, 0xe9);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            this.ImeMode = ImeMode.Disable;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ZZTS";
            this.Text = "作者提示窗口";
            base.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            // Shown modally, so this window stays blocked until help closes. Each click builds a
            // fresh help form, released once it closes.
            using (BZCK BZCK = new BZCK()) BZCK.ShowDialog();
        }

        /// <summary>
        /// The border is removed on hover and restored to FixedSingle on leave, as a cue that the
        /// panel is clickable, so these two handlers must stay paired.
        /// </summary>
        private void panel3_MouseEnter(object sender, EventArgs e)
        {
            this.panel3.BorderStyle = BorderStyle.None;
        }

        private void panel3_MouseLeave(object sender, EventArgs e)
        {
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
