/*
 * Shows a fixed-size "about" dialog, centred on its parent, with a full-window picture, a version
 * label and a link label. Clicking the link builds a UTF-8 plain-text, high-priority mail message
 * and hands it to an SmtpClient for asynchronous sending, and reports success or the error text in
 * a message box.
 */
namespace FenraLio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net.Mail;
    using System.Text;
    using System.Windows.Forms;

    public class AboutHelp : Form
    {
        private IContainer components;
        private LinkLabel linkLabel1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can read or replace the
        /// version text after construction.
        /// </summary>
        public Label Version;

        public AboutHelp()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when the link is clicked. The client and the message are used again by the
        /// completion handler, which disposes both, so they are not in using blocks and must
        /// outlive this method.
        /// </summary>
        private void Email(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MailMessage message = new MailMessage();
            message.To.Add("support@mail.example");
            message.From = new MailAddress("sender@mail.example", "Sender", Encoding.UTF8);
            message.Subject = "HDNT软件联系";
            message.SubjectEncoding = Encoding.UTF8;
            message.Body = "邮件内容";
            message.BodyEncoding = Encoding.UTF8;
            message.IsBodyHtml = false;
            message.Priority = MailPriority.High;
            SmtpClient client = new SmtpClient();
            client.Host = "localhost";
            // The message itself is passed as the user token, so SendCompleted receives it back.
            object userToken = message;
            // SendAsync returns before delivery finishes: SendCompleted tells the result, then
            // releases the client and the message.
            client.SendCompleted += delegate (object s, AsyncCompletedEventArgs args)
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message, "发送邮件出错");
                }
                else
                {
                    MessageBox.Show("发送成功");
                }
                client.Dispose();
                message.Dispose();
            };
            // If SendAsync throws here, sending never started and SendCompleted will not be
            // raised, so this path shows the error and disposes both objects itself.
            try
            {
                client.SendAsync(message, userToken);
            }
            catch (SmtpException exception)
            {
                MessageBox.Show(exception.Message, "发送邮件出错");
                client.Dispose();
                message.Dispose();
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FenraLio.AboutHelp));
            this.pictureBox1 = new PictureBox();
            this.linkLabel1 = new LinkLabel();
            this.Version = new Label();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(460, 317);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.DisabledLinkColor = Color.White;
            this.linkLabel1.Font = new Font("黑体", 10.5f);
            this.linkLabel1.Location = new Point(238, 294);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(210, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "邮箱：support@mail.example";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Email);
            this.Version.AutoSize = true;
            this.Version.Font = new Font("宋体", 10.5f);
            this.Version.Location = new Point(99, 266);
            this.Version.Name = "Version";
            this.Version.Size = new Size(350, 28);
            this.Version.TabIndex = 2;
            this.Version.Text = "ELVALIO Center Application, V2.0 2018053101\r\nCopyright (C),2017 示例实验室";
            this.Version.Click += new EventHandler(this.label1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(460, 317);
            base.Controls.Add(this.Version);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.pictureBox1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutHelp";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Wired to the version label's Click event but empty, so clicking the label has no effect.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
        }
    }
}
