/*
 * Base form for the tool's windows: it runs the overridable Init when the form loads, and it
 * funnels log text to the overridable PutMessage, moving the call onto the UI thread when needed.
 */
using System;
using System.Windows.Forms;
using RabbitMQ.Client;

namespace RabbitMQTool.Components
{
    public class FormBase : Form
    {
        private readonly Action<string> _putMessage;

        protected FormBase()
        {
            // Binding the virtual PutMessage dispatches to the subclass override, so BeginInvoke
            // reaches it.
            _putMessage += PutMessage;

            Load += (s, e) => Init();
        }

        protected virtual void Init()
        {
        }

        public string QueueName { get; set; }

        public IConnection Connect { get; set; }

        public MainForm Source { get; set; }

        public void AddMessage(string msg)
        {
            if (InvokeRequired)
            {
                BeginInvoke(_putMessage, msg);
                return;
            }

            PutMessage(msg);
        }

        protected virtual void PutMessage(string msg)
        {
        }

        public static string GetFormatMessage(string msg)
        {
            return string.Format("[{0:HH:mm:ss ffff}] {1}{2}", DateTime.Now, msg, Environment.NewLine);
        }
    }
}
