using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RabbitMQ.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RabbitMQTool.Tests
{
    /// <summary>
    /// Shows a MainForm against the local broker, keeps a separate channel for checking the broker,
    /// and puts back the config file that ConfigHelper.SetValue writes.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const string Uri = "amqp://guest@localhost:5672/";
        protected const string Password = "guest";

        private static readonly string WrittenConfig =
            ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).FilePath;

        private readonly byte[] _savedConfig = File.Exists(WrittenConfig) ? File.ReadAllBytes(WrittenConfig) : null;
        protected readonly string Name = "test." + Guid.NewGuid().ToString("N");
        private readonly IConnection _brokerConnection =
            new ConnectionFactory {Uri = new System.Uri(Uri), Password = Password}.CreateConnection();
        protected readonly IModel Broker;
        protected readonly MainForm Main = new MainForm();

        protected FormTest()
        {
            Broker = _brokerConnection.CreateModel();
            Broker.ConfirmSelect();
            Main.Show();
            Application.DoEvents();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Clicks a button whose handler shows a modal box, closes the box from a WinForms Timer and
        /// returns its title, or null when no box was shown.
        /// </summary>
        protected static string ClickThroughBox(Button button)
        {
            string title = null;
            using (var timer = new System.Windows.Forms.Timer {Interval = 300})
            {
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (box != null)
                    {
                        title = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            return title;
        }

        protected void FillMain(string uri, string password, string queueName)
        {
            Find<TextBox>(Main, "txtUri").Text = uri;
            Find<TextBox>(Main, "txtPassword").Text = password;
            Find<TextBox>(Main, "txtQueueName").Text = queueName;
        }

        /// <summary>
        /// Opens a producer as a user does: the main window's fields, then its button.
        /// </summary>
        protected ProducerForm OpenProducer()
        {
            FillMain(Uri, Password, Name);
            Find<Button>(Main, "btnProducer").PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<ProducerForm>().Last();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Application.DoEvents();
            // A refused passive declare closes Broker, so the clean-up takes a channel of its own.
            using (var model = _brokerConnection.CreateModel())
            {
                model.ExchangeDelete(Name);
                model.QueueDelete(Name);
            }
            _brokerConnection.Close();
            if (_savedConfig != null)
            {
                File.WriteAllBytes(WrittenConfig, _savedConfig);
            }
        }
    }
}
