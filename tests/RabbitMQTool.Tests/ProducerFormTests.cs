/*
 * Integration tests that drive a ProducerForm's controls against a local broker and check the
 * results through the separate Broker channel and the form's log pane. The constructor opens the
 * producer through the main window and points its exchange field at Name. Helpers set fields and
 * click buttons, while the broker-side helpers declare, publish to and count the queue also called
 * Name. Runs keep going after the Start click returns, so tests wait with WaitFor on the buttons'
 * states and the log text. The base class closes the forms, deletes the exchange and queue and
 * restores the config file after each test.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RabbitMQ.Client;
using RabbitMQ.Client.Exceptions;
using Xunit;

namespace RabbitMQTool.Tests
{
    /// <summary>
    /// Drives a producer window opened from the main window; exchange and queue are both named Name.
    /// </summary>
    public class ProducerFormTests : FormTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own freshly opened
        /// producer window.
        /// </summary>
        private readonly ProducerForm _form;

        public ProducerFormTests()
        {
            _form = OpenProducer();
            // The exchange and the queue share the name Name, so the form acts on whatever Broker
            // declares.
            Set("txtExchangeName", Name);
        }

        /// <summary>
        /// The whole text of the log pane; tests search it for the messages the form writes.
        /// </summary>
        private string Log
        {
            get { return Find<TextBox>(_form, "txtMessage").Text; }
        }

        private void Set(string name, string text)
        {
            // Find uses Single, so this throws unless exactly one control on the form has the
            // name.
            Find<Control>(_form, name).Text = text;
        }

        private void Check(string name, bool on)
        {
            Find<CheckBox>(_form, name).Checked = on;
        }

        private void Click(string name)
        {
            Find<Button>(_form, name).PerformClick();
            // PerformClick runs the handler synchronously; DoEvents then processes posted messages
            // before the test reads the form.
            Application.DoEvents();
        }

        private uint Count()
        {
            // A passive declare reports the ready-message count without creating the queue; if the
            // queue is missing the broker refuses it and closes Broker.
            return Broker.QueueDeclarePassive(Name).MessageCount;
        }

        private void Publish(string routeKey)
        {
            Broker.BasicPublish(Name, routeKey, null, Encoding.UTF8.GetBytes("x"));
            // The base constructor turned on publisher confirms, so this blocks until the broker
            // accepts the message and a count right after includes it.
            Broker.WaitForConfirmsOrDie();
        }

        /// <summary>
        /// A direct exchange and a queue bound to it with key "k".
        /// </summary>
        private void DeclareBound()
        {
            Broker.ExchangeDeclare(Name, "direct");
            Broker.QueueDeclare(Name, false, false, false, null);
            Broker.QueueBind(Name, Name, "k");
            // The form's message route key must equal the binding key, or the messages it sends
            // would not reach the queue.
            Set("txtMessageRouteKey", "k");
        }

        private void Send(int threads, int count, int seconds, int minThink, int maxThink)
        {
            Set("txtThreads", threads.ToString());
            Set("txtMessages", count.ToString());
            Set("txtTotalTime", seconds.ToString());
            Set("txtMinThinkTime", minThink.ToString());
            Set("txtMaxThinkTime", maxThink.ToString());
            // The run goes on after the click, so callers wait on Idle or the log before checking
            // counts.
            Click("btnStart");
        }

        private bool Running
        {
            // During a run Start is disabled and Stop enabled; Idle below is the reverse.
            get { return !Find<Button>(_form, "btnStart").Enabled && Find<Button>(_form, "btnStop").Enabled; }
        }

        private bool Idle
        {
            get { return Find<Button>(_form, "btnStart").Enabled && !Find<Button>(_form, "btnStop").Enabled; }
        }

        [Fact]
        public void ExchangeCreateAndDelete()
        {
            Find<ComboBox>(_form, "comboExchangeType").SelectedItem = "fanout";
            Check("chkExchangeDurable", true);
            Click("btnExchangeCreate");
            Assert.Contains("创建了一个Exchange:<" + Name + ">", Log);
            // Succeeds only if the form made a durable fanout exchange; any other type or flags
            // would be refused and close Broker.
            Broker.ExchangeDeclare(Name, "fanout", true, false, null);

            // A redeclare with another type is refused, and the form goes on.
            Find<ComboBox>(_form, "comboExchangeType").SelectedItem = "direct";
            Click("btnExchangeCreate");
            Assert.Contains("创建Exchange时异常", Log);

            // A bound queue makes the exchange in use, so the if-unused delete is refused and the
            // exchange must still exist.
            Broker.QueueDeclare(Name, false, false, false, null);
            Broker.QueueBind(Name, Name, "");
            Check("chkExchangeIfUnused", true);
            Click("btnExchangeDel");
            Assert.Contains("删除Exchange时异常", Log);
            Broker.ExchangeDeclarePassive(Name);

            Check("chkExchangeIfUnused", false);
            Click("btnExchangeDel");
            Assert.Contains("删除了一个Exchange:<" + Name + ">", Log);
            // The failed passive declare also closes Broker; nothing later in this test uses it.
            Assert.Throws<OperationInterruptedException>(() => Broker.ExchangeDeclarePassive(Name));
        }

        [Fact]
        public void QueueCreateAndDelete()
        {
            Check("chkQueueDurable", true);
            Check("chkQueueAutoDelete", true);
            Click("btnQueueCreate");
            Assert.Contains("创建了一个Queue:<" + Name + ">", Log);
            // Succeeds only if the form declared the queue durable, non-exclusive and auto-delete,
            // matching both checked boxes.
            Broker.QueueDeclare(Name, true, false, true, null);

            // The default exchange routes by queue name, so this puts one message in the queue and
            // the if-empty delete must fail.
            Broker.BasicPublish("", Name, null, Encoding.UTF8.GetBytes("x"));
            Broker.WaitForConfirmsOrDie();
            Check("chkQueueIfEmpty", true);
            Click("btnQueueDel");
            Assert.Contains("删除Queue时异常", Log);
            // The refused delete ran on the form's connection, so Broker is still open and the
            // message still there.
            Assert.Equal(1u, Count());

            Check("chkQueueIfEmpty", false);
            Click("btnQueueDel");
            Assert.Contains("删除了一个Queue:<" + Name + ">", Log);
            Assert.Throws<OperationInterruptedException>(() => Broker.QueueDeclarePassive(Name));
        }

        [Fact]
        public void BindAndUnbind()
        {
            Broker.ExchangeDeclare(Name, "direct");
            Broker.QueueDeclare(Name, false, false, false, null);
            Set("txtBindRouteKey", "k");

            Click("btnBind");
            Publish("k");
            Assert.Equal(1u, Count());

            Click("btnUnBind");
            Publish("k");
            // After unbinding, the second publish has no route and is dropped, so the count stays
            // at 1.
            Assert.Equal(1u, Count());
            Assert.Contains("解绑了一个Queue", Log);
        }

        [Fact]
        public void SendSplitsTheCountAcrossThreadsWithTheChosenProperties()
        {
            DeclareBound();
            Set("txtBody", "hello");
            Find<ComboBox>(_form, "comboDeliverMode").SelectedIndex = 2;
            Set("txtExpiration", "60000");
            // The wait expects one end line per thread, three here, together with all ten
            // messages.
            Send(3, 10, 30, 0, 0);
            Assert.True(WaitFor(() => Idle && Count() == 10 && Log.Split('\n').Count(l => l.Contains("发送消息结束")) == 3));
            // The pause and second count catch any extra message still arriving after the tenth.
            Thread.Sleep(300);
            Assert.Equal(10u, Count());
            for (var i = 0; i < 10; i++)
            {
                var message = Broker.BasicGet(Name, true);
                Assert.StartsWith("hello   Send@" + DateTime.Now.ToString("yyyy-MM-dd"), Encoding.UTF8.GetString(message.Body));
                // Index 2 of the delivery-mode box is expected to give persistent mode 2, and the
                // expiration text is passed as typed.
                Assert.Equal(2, message.BasicProperties.DeliveryMode);
                Assert.Equal("60000", message.BasicProperties.Expiration);
            }

            // Neither property chosen: none is set.
            Find<ComboBox>(_form, "comboDeliverMode").SelectedIndex = 0;
            Set("txtExpiration", "");
            Send(1, 1, 30, 0, 0);
            Assert.True(WaitFor(() => Count() == 1));
            var plain = Broker.BasicGet(Name, true).BasicProperties;
            Assert.False(plain.IsDeliveryModePresent() || plain.IsExpirationPresent());

            // Bad parameters: the box, and nothing sent.
            Set("txtThreads", "0");
            Assert.Equal("参数错误", ClickThroughBox(Find<Button>(_form, "btnStart")));
            Set("txtThreads", "1");
            // A name that is only a space counts as bad too.
            Set("txtExchangeName", " ");
            Assert.Equal("参数错误", ClickThroughBox(Find<Button>(_form, "btnStart")));
            Thread.Sleep(300);
            // The BasicGet calls emptied the queue, so zero shows neither rejected click sent
            // anything.
            Assert.Equal(0u, Count());

            // A missing exchange: the broker closes the worker's channel, the worker logs it and ends.
            Set("txtExchangeName", Name + ".missing");
            Send(1, 5, 1, 50, 60);
            // The log already holds three end lines from the first run and one from the second, so
            // five means this one-thread run logged its own end line.
            Assert.True(WaitFor(() => Idle && Log.Contains("发送消息时异常") && Log.Split('\n').Count(l => l.Contains("发送消息结束")) == 5));
        }

        [Fact]
        public void ThinkTimeSpacesTheMessagesAndStopEndsTheRun()
        {
            DeclareBound();
            // 100 messages at 200–300 ms apart take 20–30 s, well past the 4 s limit, so the run
            // is still going when checked.
            Send(1, 100, 4, 200, 300);
            Assert.True(WaitFor(() => Running && Log.Contains("剩余消息数：")));
            WaitFor(() => false, 1000); // pumps the form for a second
            Assert.True(Running);
            // About a second in, some but not all messages have arrived.
            Assert.InRange(Count(), 1u, 99u);

            Click("btnStop");
            Assert.Contains("手动停止:正在退出所有发送线程。", Log);
            Assert.True(WaitFor(() => Idle && Log.Contains("发送消息结束")));
            var sent = Count();
            Assert.InRange(sent, 1u, 99u);

            // A new run sends its full count, though it outlasts the stopped run's time limit.
            Send(2, 40, 60, 200, 300);
            // Each of the 2 threads sends 20 messages, about 4–6 s at this think time, past the
            // old 4 s limit, so ending early would show as a shortfall.
            Assert.True(WaitFor(() => Idle && Count() == sent + 40));
        }

        [Fact]
        public void TheRunTimeLimitEndsALongRun()
        {
            DeclareBound();
            // 100 messages at 200–300 ms need 20–30 s, so the 1-second limit has to stop the run,
            // leaving some but not all sent.
            Send(1, 100, 1, 200, 300);
            Assert.True(WaitFor(() => Log.Contains("超时停止:正在退出所有发送线程。")));
            Assert.True(WaitFor(() => Idle));
            Assert.InRange(Count(), 1u, 99u);
        }

        [Fact]
        public void SettingsAreSavedAndShownAgainAtTheNextStart()
        {
            // control, key in the exe config, value
            var settings = new[]
            {
                new[] {"txtExchangeName", "ExchangeName", Name},
                new[] {"comboExchangeType", "ExchangeType", "topic"},
                new[] {"chkExchangeDurable", "ExchangeDurable", "True"},
                new[] {"chkExchangeAutoDelete", "ExchangeAutoDelete", "True"},
                new[] {"txtBindRouteKey", "BindRouteKey", "bind.key"},
                new[] {"txtThreads", "Threads", "4"},
                new[] {"txtMinThinkTime", "ThreadThinkTimeMin", "5"},
                new[] {"txtMaxThinkTime", "ThreadThinkTimeMax", "7"},
                new[] {"txtTotalTime", "TaskRunAmount", "30"},
                new[] {"txtMessages", "QueueMessages", "20"},
                new[] {"txtMessageRouteKey", "MessageRouteKey", "message.key"}
            };
            foreach (var setting in settings)
            {
                var control = Find<Control>(_form, setting[0]);
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = bool.Parse(setting[2]);
                }
                else if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedItem = setting[2];
                }
                else
                {
                    // Text boxes get focus before the change and lose it after, so a save made
                    // when a box loses focus, as MainForm does, can run; check boxes and combos
                    // are set directly.
                    control.Focus();
                    control.Text = setting[2];
                    Find<Control>(_form, "txtBody").Focus();
                }
                Application.DoEvents();
            }

            // Reopened from disk, so the values must have been written to the file, not only held
            // in memory.
            var file = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            foreach (var setting in settings)
            {
                Assert.Equal(setting[2], file.AppSettings.Settings[setting[1]].Value);
            }

            // The program's next start reads the file that was written; a new domain stands for it.
            var domain = AppDomain.CreateDomain("next start", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = file.FilePath
            });
            try
            {
                // NextStart derives from MarshalByRefObject, so Shown runs inside the new domain,
                // whose configuration file is the written one; only the string arrays cross
                // between domains.
                var next = (NextStart)domain.CreateInstanceAndUnwrap(typeof(NextStart).Assembly.FullName, typeof(NextStart).FullName);
                // Check boxes come back as bool.ToString, such as "True", matching how the values
                // were saved.
                Assert.Equal(settings.Select(s => s[2]), next.Shown(settings.Select(s => s[0]).ToArray()));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Runs in the new domain: builds a ProducerForm with no connection, shows it, and reads
        /// each named control, check boxes by Checked and the rest by Text.
        /// </summary>
        private class NextStart : MarshalByRefObject
        {
            public string[] Shown(string[] names)
            {
                using (var form = new ProducerForm())
                {
                    form.Show();
                    return names.Select(name =>
                    {
                        var control = Find<Control>(form, name);
                        var checkBox = control as CheckBox;
                        return checkBox != null ? checkBox.Checked.ToString() : control.Text;
                    }).ToArray();
                }
            }
        }

        [Fact]
        public void LogLinesAreStampedAndThePaneIsClearedAt10000Lines()
        {
            _form.AddMessage("hello");
            // A log line is expected as a bracketed time stamp, the text and a newline, with
            // nothing after it.
            Assert.Matches(@"\[\d\d:\d\d:\d\d \d{4}\] hello" + Environment.NewLine + "$", Log);

            var pane = Find<TextBox>(_form, "txtMessage");
            // With 9999 lines already in the pane, the first add keeps the old text and the second
            // clears it before writing, leaving only its own line.
            pane.Lines = Enumerable.Repeat("x", 9999).ToArray();
            _form.AddMessage("one");
            Assert.Contains("x", Log);
            _form.AddMessage("two");
            Assert.Equal(1, pane.Lines.Count(l => l.Length > 0));
            Assert.EndsWith("] two" + Environment.NewLine, Log);
        }
    }
}
