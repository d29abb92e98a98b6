/*
 * Main window that edits three connection settings and opens a producer window. Each text box
 * starts with the ConfigHelper value and writes its text back to ConfigHelper when it loses focus.
 * The button connects with the URI and password currently in the boxes and, on success, opens a
 * ProducerForm on that connection, passing this form and the queue name.
 */
using System.Windows.Forms;
using RabbitMQTool.Components;

namespace RabbitMQTool
{
    public class MainForm : FormBase
    {
        private TextBox txtUri;
        private TextBox txtPassword;
        private TextBox txtQueueName;
        private Button btnProducer;

        public MainForm()
        {
            InitializeComponent();
        }

        // 内容初始化
        protected override void Init()
        {
            // 连接串
            this.txtUri.Text = ConfigHelper.Uri;
            this.txtUri.LostFocus += (s, e) => { ConfigHelper.Uri = this.txtUri.Text; };
            // 连接密码
            this.txtPassword.Text = ConfigHelper.Password;
            this.txtPassword.LostFocus += (s, e) => { ConfigHelper.Password = this.txtPassword.Text; };
            // 默认的队列名称
            this.txtQueueName.Text = ConfigHelper.QueueName;
            this.txtQueueName.LostFocus += (s, e) => { ConfigHelper.QueueName = this.txtQueueName.Text; };

            // GetAnInstance shows its own box and returns null for a blank field or a failed connect.
            this.btnProducer.Click += (s, e) =>
            {
                var connecter = RMQConnecter.GetAnInstance(this.txtUri.Text, this.txtPassword.Text);
                if (connecter == null)
                {
                    return;
                }
                // The boxes are read directly rather than through ConfigHelper, so text not yet
                // saved by a focus change is still used.
                new ProducerForm(connecter.Connection, this, this.txtQueueName.Text).Show();
            };
        }

        private void InitializeComponent()
        {
            this.txtUri = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtQueueName = new System.Windows.Forms.TextBox();
            this.btnProducer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtUri
            // 
            this.txtUri.Location = new System.Drawing.Point(12, 12);
            this.txtUri.Name = "txtUri";
            this.txtUri.Size = new System.Drawing.Size(360, 21);
            this.txtUri.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(12, 39);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(360, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // txtQueueName
            // 
            this.txtQueueName.Location = new System.Drawing.Point(12, 66);
            this.txtQueueName.Name = "txtQueueName";
            this.txtQueueName.Size = new System.Drawing.Size(360, 21);
            this.txtQueueName.TabIndex = 2;
            // 
            // btnProducer
            // 
            this.btnProducer.Location = new System.Drawing.Point(12, 93);
            this.btnProducer.Name = "btnProducer";
            this.btnProducer.Size = new System.Drawing.Size(360, 23);
            this.btnProducer.TabIndex = 3;
            this.btnProducer.Text = "消息构造器";
            this.btnProducer.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 128);
            this.Controls.Add(this.txtUri);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtQueueName);
            this.Controls.Add(this.btnProducer);
            this.Name = "MainForm";
            this.Text = "RabbitMQTool";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
