/*
 * A WinForms tool for declaring and deleting exchanges and queues, binding them, and sending a
 * stream of test messages over an open RabbitMQ connection. Init loads each setting from
 * ConfigHelper and writes it back when the control changes. Each broker button opens one
 * short-lived channel for its single call. Start splits a message count among thread-pool workers,
 * which a semaphore holds until the whole run is set up. The shared counter _messages drives the
 * run: Start sets it, workers decrement it, StopTask zeroes it, and a polling timer reads it to
 * switch the Start/Stop buttons and log progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RabbitMQ.Client;
using RabbitMQ.Client.Framing;
using RabbitMQ.Client.Framing.Impl;
using RabbitMQTool.Components;
using Timer = System.Threading.Timer;

namespace RabbitMQTool
{
    public class ProducerForm : FormBase
    {
        /// <summary>
        /// One Random for every form instance and worker, used by ThreadThinkTime to pick the pause
        /// between publishes.
        /// </summary>
        private static readonly Random Rnd = new Random();
        private Action _chkRunState;
        /// <summary>
        /// Replaced on every Start with a semaphore that holds no permits, so workers block in
        /// PushMessage until Start releases them together.
        /// </summary>
        private Semaphore _semaphore;
        /// <summary>
        /// Messages still to send across all workers of the current run; a value above zero is what
        /// counts as running, and every write to it goes through Interlocked.
        /// </summary>
        private int _messages;
        /// <summary>
        /// One-shot timer that calls StopTask with the timeout label once the configured run time
        /// has elapsed.
        /// </summary>
        private Timer _timeoutTimer;
        /// <summary>
        /// Held as delegates so SetTaskState can pass them to BeginInvoke when it is called from a
        /// timer thread.
        /// </summary>
        private readonly Action<bool> _btnStartState;
        private readonly Action<bool> _btnStopState;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox txtMessage;
        private TextBox txtBody;
        private GroupBox groupBox4;
        private TextBox txtExchangeName;
        private ComboBox comboExchangeType;
        private CheckBox chkExchangeDurable;
        private CheckBox chkExchangeAutoDelete;
        private CheckBox chkExchangeInternal;
        private Button btnExchangeDel;
        private Button btnExchangeCreate;
        private GroupBox groupBox5;
        private Button btnQueueDel;
        private Button btnQueueCreate;
        private CheckBox chkQueueAutoDelete;
        private CheckBox chkQueueDurable;
        private TextBox txtQueueName;
        private CheckBox chkQueueExclusive;
        private GroupBox groupBox6;
        private Button btnUnBind;
        private Button btnBind;
        private TextBox txtBindRouteKey;
        private GroupBox groupBox7;
        private Button btnStop;
        private Button btnStart;
        private TextBox txtMessageRouteKey;
        private Label label1;
        private GroupBox groupBox8;
        private ComboBox comboDeliverMode;
        private Label label2;
        private TextBox txtExpiration;
        private Label label3;
        private GroupBox groupBox9;
        private TextBox txtThreads;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label6;
        private TextBox txtMaxThinkTime;
        private TextBox txtMinThinkTime;
        private CheckBox chkExchangeIfUnused;
        private CheckBox chkQueueIfEmpty;
        private CheckBox chkQueueIfUnused;
        private TextBox txtMessages;
        private Label label9;
        private TextBox txtTotalTime;
        private Label label8;
        private Label label10;
        private ToolTip toolTip;

        public ProducerForm()
        {
            InitializeComponent();
            _btnStartState += BtnStartState;
            _btnStopState += BtnStopState;
        }

        public ProducerForm(IConnection conn, MainForm source, string queueName)
            : this()
        {
            this.Connect = conn;
            this.Source = source;
            this.QueueName = queueName;
            this.txtQueueName.Text = queueName;

            // The endpoints can only be read from the concrete framing Connection; with any other
            // IConnection the form logs nothing here and keeps its default title.
            var connection = this.Connect as Connection;
            if (connection != null)
            {
                AddMessage(string.Format("Producer正在使用连接[LocalEndPoint:<{0}>   RemoteEndPoint:<{1}>]",
                    connection.LocalEndPoint, connection.RemoteEndPoint));
                this.Text = string.Format("消息构造器-连接: {0}", connection.LocalEndPoint);
            }
        }

        // 内容初始化
        protected override void Init()
        {
            // Each setting below follows one pattern: load the stored value into the control, then
            // write the control's value back to ConfigHelper on LostFocus or on a change event.
            AddMessage("如果需要更详细的参数设定,请直接至Web管理插件。");

            // ComboBox内容初始化
            this.comboExchangeType.DataSource = RMQConnecter.ExchangeTypes;
            // Items expose Key and Value, so the combo shows Value while SelectedValue returns
            // Key, which Start converts into the AMQP delivery mode.
            var bindingSource = new BindingSource { DataSource = RMQConnecter.DeliveryModes };
            this.comboDeliverMode.DataSource = bindingSource;
            this.comboDeliverMode.ValueMember = "Key";
            this.comboDeliverMode.DisplayMember = "Value";
            this.comboDeliverMode.SelectedIndex = 0;

            this.toolTip.SetToolTip(txtMessages, "达成条件即停止运行");
            this.toolTip.SetToolTip(txtTotalTime, "达成条件即停止运行");
            this.toolTip.SetToolTip(btnStart, "开始后即按设定运行，达成设定的时间或次数即停止运行。");

            // 初始化Exchange相关部分
            // 创建时默认的[交换机名称]
            this.txtExchangeName.Text = ConfigHelper.ExchangeName;
            this.txtExchangeName.LostFocus += (s, e) => { ConfigHelper.ExchangeName = this.txtExchangeName.Text; };
            // 创建时默认的[交换机类型]
            if (!ConfigHelper.ExchangeType.IsNullOrWhiteSpace())
            {
                // The stored type is applied only when one exists; otherwise the selection
                // produced by the data binding stays as it is.
                this.comboExchangeType.SelectedItem = ConfigHelper.ExchangeType;
            }
            // The handler is attached after the stored value has been applied, so loading the form
            // does not write the value straight back.
            this.comboExchangeType.SelectedIndexChanged += (s, e) => { ConfigHelper.ExchangeType = this.comboExchangeType.SelectedItem.ToString(); };
            // 创建时默认的是否[持久化]
            this.chkExchangeDurable.Checked = ConfigHelper.ExchangeDurable;
            this.chkExchangeDurable.CheckedChanged += (s, e) => { ConfigHelper.ExchangeDurable = this.chkExchangeDurable.Checked; };
            // 创建时默认的是否[AutoDelete]
            this.chkExchangeAutoDelete.Checked = ConfigHelper.ExchangeAutoDelete;
            this.chkExchangeAutoDelete.CheckedChanged += (s, e) => { ConfigHelper.ExchangeAutoDelete = this.chkExchangeAutoDelete.Checked; };
            // 创建时默认的是否[Internal]
            this.chkExchangeInternal.Checked = ConfigHelper.ExchangeInternal;
            this.chkExchangeInternal.CheckedChanged += (s, e) => { ConfigHelper.ExchangeInternal = this.chkExchangeInternal.Checked; };

            // 绑定时默认的[路由KEY格式]
            this.txtBindRouteKey.Text = ConfigHelper.BindRouteKey;
            this.txtBindRouteKey.LostFocus += (s, e) => { ConfigHelper.BindRouteKey = this.txtBindRouteKey.Text; };

            // 默认的线程数
            this.txtThreads.Text = ConfigHelper.Threads.ToString();
            // Start reads these fields with the same ToInt arguments: 1 for threads and run time,
            // 0 for think times, and 9 for the message count.
            this.txtThreads.LostFocus += (s, e) => { ConfigHelper.Threads = this.txtThreads.Text.ToInt(1); };
            // 发送时默认的最小思考时间
            this.txtMinThinkTime.Text = ConfigHelper.ThreadThinkTimeMin.ToString();
            this.txtMinThinkTime.LostFocus += (s, e) => { ConfigHelper.ThreadThinkTimeMin = this.txtMinThinkTime.Text.ToInt(0); };
            // 发送时默认的最大思考时间
            this.txtMaxThinkTime.Text = ConfigHelper.ThreadThinkTimeMax.ToString();
            this.txtMaxThinkTime.LostFocus += (s, e) => { ConfigHelper.ThreadThinkTimeMax = this.txtMaxThinkTime.Text.ToInt(0); };
            // 默认的持续发送时间
            this.txtTotalTime.Text = ConfigHelper.TaskRunSeconds.ToString();
            this.txtTotalTime.LostFocus += (s, e) => { ConfigHelper.TaskRunSeconds = this.txtTotalTime.Text.ToInt(1); };
            // 发送默认预期数量
            this.txtMessages.Text = ConfigHelper.QueueMessages.ToString();
            this.txtMessages.LostFocus += (s, e) => { ConfigHelper.QueueMessages = this.txtMessages.Text.ToInt(9); };
            // 发送消息中默认的路由KEY格式
            this.txtMessageRouteKey.Text = ConfigHelper.MessageRouteKey;
            this.txtMessageRouteKey.LostFocus += (s, e) => { ConfigHelper.MessageRouteKey = this.txtMessageRouteKey.Text; };

            // 检测Task状态
            _chkRunState += CheckTaskState;
            // The first tick comes after 500 ms, then one every 200 ms on a pool thread; the timer
            // lives only in this method and is disposed by the Closed handler below.
            var taskStateTimer = new Timer(x => { CheckTaskState(); }, null, 500, 200);
            // One run-time timer for all runs, restarted by each Start so that an earlier run's
            // limit cannot stop a later run.
            _timeoutTimer = new Timer(StopTask, "超时停止", Timeout.Infinite, Timeout.Infinite);

            // 按钮事件初始化
            this.btnExchangeCreate.Click += (s, e) =>
            {
                try
                {
                    // Each broker action opens its own channel, makes one call and closes the
                    // channel again; any broker error is caught and logged rather than rethrown.
                    using (var model = this.Connect.CreateModel())
                    {
                        model.ExchangeDeclare(txtExchangeName.Text,
                            comboExchangeType.SelectedItem.ToString(),
                            chkExchangeDurable.Checked,
                            chkExchangeAutoDelete.Checked,
                            null);
                        AddMessage(string.Format("创建了一个Exchange:<{0}>", txtExchangeName.Text));
                    }
                }
                catch (Exception x)
                {
                    AddMessage(string.Format("创建Exchange时异常，{0}\r\nStackTrace:\r\n{1}", x.Message, x.StackTrace));
                }
            };
            this.btnExchangeDel.Click += (s, e) =>
            {
                try
                {
                    using (var model = this.Connect.CreateModel())
                    {
                        // With ifUnused checked, the broker refuses to delete an exchange that
                        // still has bindings, and that refusal arrives here as an exception.
                        model.ExchangeDelete(txtExchangeName.Text, chkExchangeIfUnused.Checked);
                        AddMessage(string.Format("删除了一个Exchange:<{0}>", txtExchangeName.Text));
                    }
                }
                catch (Exception x)
                {
                    AddMessage(string.Format("删除Exchange时异常，{0}\r\nStackTrace:\r\n{1}", x.Message, x.StackTrace));
                }
            };
            this.btnQueueCreate.Click += (s, e) =>
            {
                try
                {
                    using (var model = this.Connect.CreateModel())
                    {
                        // Arguments in order: queue name, durable, exclusive, autoDelete; no extra
                        // queue arguments are sent.
                        model.QueueDeclare(txtQueueName.Text,
                            chkQueueDurable.Checked,
                            chkQueueExclusive.Checked,
                            chkQueueAutoDelete.Checked,
                            null);
                        AddMessage(string.Format("创建了一个Queue:<{0}>", txtQueueName.Text));
                    }
                }
                catch (Exception x)
                {
                    AddMessage(string.Format("创建Queue时异常，{0}\r\nStackTrace:\r\n{1}", x.Message, x.StackTrace));
                }
            };
            this.btnQueueDel.Click += (s, e) =>
            {
                try
                {
                    using (var model = this.Connect.CreateModel())
                    {
                        // ifUnused makes the broker refuse when the queue has consumers, and
                        // ifEmpty makes it refuse when the queue still holds messages.
                        model.QueueDelete(txtQueueName.Text, chkQueueIfUnused.Checked, chkQueueIfEmpty.Checked);
                        AddMessage(string.Format("删除了一个Queue:<{0}>", txtQueueName.Text));
                    }
                }
                catch (Exception x)
                {
                    AddMessage(string.Format("删除Queue时异常，{0}\r\nStackTrace:\r\n{1}", x.Message, x.StackTrace));
                }
            };
            this.btnBind.Click += (s, e) =>
            {
                try
                {
                    using (var model = this.Connect.CreateModel())
                    {
                        // Routes messages from the named exchange into the named queue whenever
                        // their routing key matches txtBindRouteKey.
                        model.QueueBind(
                            queue: txtQueueName.Text,
                            exchange: txtExchangeName.Text,
                            routingKey: txtBindRouteKey.Text);
                        AddMessage(string.Format("绑定了一个Queue:<{0}> -> ({1}) -> {2}",
                            txtQueueName.Text, txtBindRouteKey.Text, txtExchangeName.Text));
                    }
                }
                catch (Exception x)
                {
                    AddMessage(string.Format("Bind时异常，{0}\r\nStackTrace:\r\n{1}", x.Message, x.StackTrace));
                }
            };
            this.btnUnBind.Click += (s, e) =>
            {
                try
                {
                    using (var model = this.Connect.CreateModel())
                    {
                        model.QueueUnbind(
                            queue: txtQueueName.Text,
                            exchange: txtExchangeName.Text,
                            routingKey: txtBindRouteKey.Text,
                            arguments: null);
                        AddMessage(string.Format("解绑了一个Queue:<{0}> -> <{1}> -> Exchange:<{2}>",
                            txtQueueName.Text, txtBindRouteKey.Text, txtExchangeName.Text));
                    }
                }
                catch (Exception x)
                {
                    AddMessage(string.Format("UnBind时异常，{0}\r\nStackTrace:\r\n{1}", x.Message, x.StackTrace));
                }
            };
            this.btnStop.Click += (s, e) =>
            {
                // Zeroing the counter ends every worker's loop at its next check, after the
                // publish and pause it is currently doing.
                StopTask("手动停止");
            };
            this.Closed += (s, e) =>
            {
                // 窗体卸载时终止定期检测
                taskStateTimer.Change(Timeout.Infinite, Timeout.Infinite);
                taskStateTimer.Dispose();
            };
            this.btnStart.Click += (s, e) =>
            {
                var deliverMode = this.comboDeliverMode.SelectedValue.ToInt(0);
                var expiration = this.txtExpiration.Text.ToInt(0);
                BasicProperties prop = null;
                // prop stays null when both values are 0, and messages are then published without
                // basic properties.
                if (deliverMode > 0 || expiration > 0)
                {
                    prop = new BasicProperties();
                    if (deliverMode > 0)
                    {
                        prop.DeliveryMode = (byte)deliverMode;
                    }
                    if (expiration > 0)
                    {
                        // AMQP carries per-message expiration as a string of milliseconds, so 5000
                        // becomes "5000".
                        prop.Expiration = expiration.ToString();
                    }
                }

                var threadNumber = this.txtThreads.Text.ToInt(1);
                var seconds = this.txtTotalTime.Text.ToInt(1);
                var productAmount = this.txtMessages.Text.ToInt(9);
                var exchangeName = txtExchangeName.Text;
                var routeKey = txtMessageRouteKey.Text;
                var body = txtBody.Text;
                // 验证所有参数是否正确
                if (threadNumber < 1
                    || seconds < 1
                    || productAmount < 1
                    || exchangeName.IsNullOrWhiteSpace())
                {
                    MessageBox.Show("消息发送的相关参数设定有误，中断执行。", "参数错误");
                    return;
                }

                // 计算每个线程发送的数量，若线程数比需求产量还大，则强制调整为产量数
                threadNumber = productAmount > threadNumber ? threadNumber : productAmount;
                // 原子写入需要发送的消息数量
                var old = Interlocked.Exchange(ref _messages, productAmount);
                AddMessage(string.Format("设置发送的消息数量为<{0}> 原值为:<{1}>。线程数:{2}", productAmount, old, threadNumber));
                // 创建同步量
                _semaphore = new Semaphore(0, threadNumber);
                // 计算总量中每个线程能发送的数量
                var messagesArray = _messages.AverageToArray(threadNumber);
                // 依次启动各线程并标明其需要完成的产量
                for (var i = 0; i < threadNumber; i++)
                {
                    // Every worker gets its own QueueMessage, but all of them share the same prop
                    // instance.
                    ThreadPool.QueueUserWorkItem(PushMessage, new QueueMessage
                    {
                        Messages = messagesArray[i],
                        ExchangeName = exchangeName,
                        RouteKey = routeKey,
                        Properties = prop,
                        Body = body
                    });
                }
                // 检验是否达成条件所需要的Timer.
                _timeoutTimer.Change(seconds * 1000, Timeout.Infinite);

                // Called here on the UI thread after _messages is set, so Start is already
                // disabled before any worker is released.
                SetTaskState();

                // Hands out one permit per worker; this is the point where publishing actually
                // begins.
                _semaphore.Release(threadNumber);
            };
        }

        /// <summary>
        /// 发送消息队列
        /// </summary>
        private void PushMessage(object o)
        {
            var thid = string.Format("<Thrad:{0}>", Thread.CurrentThread.ManagedThreadId);
            var queueMsg = o as QueueMessage;
            // A worker with nothing to send zeroes the shared counter, which stops every other
            // worker too, and releases one permit before it returns.
            if (queueMsg == null || queueMsg.Messages < 1)
            {
                AddMessage("传入消息无法转为正确的QueueMessage对象或发送数量为0，退出工作线程。");
                Interlocked.Exchange(ref _messages, 0);
                _semaphore.Release();
                return;
            }
            AddMessage(string.Format("线程{0}: 发送消息开始。", thid));
            // Blocks until Start calls Release, so no worker publishes before the timer and the
            // button state are set.
            _semaphore.WaitOne();
            try
            {
                // Each worker opens its own channel, because channels in the RabbitMQ .NET client
                // are not meant to be shared across threads.
                using (var model = this.Connect.CreateModel())
                {
                    // 创建算法相关变量
                    var sendMessages = queueMsg.Messages;   // 当前线程剩余需要发送的消息量
                    // The loop ends on whichever runs out first. Example: with a share of 4, if
                    // Stop zeroes _messages after 2 publishes, the worker exits with 2 unsent.
                    while (_messages > 0 && sendMessages > 0)
                    {
                        // Adds the send time with four fractional-second digits, so the body of
                        // each message differs from the one before.
                        var body = string.Format("{0}   Send@{1:yyyy-MM-dd HH:mm:ss ffff}",
                            queueMsg.Body,
                            DateTime.Now);

                        model.BasicPublish(queueMsg.ExchangeName,
                            queueMsg.RouteKey, queueMsg.Properties, body.ToBytes());
                        Interlocked.Decrement(ref _messages);
                        Interlocked.Decrement(ref sendMessages);
                        // The pause is recomputed before every wait, so edits to the min/max think
                        // time take effect during a run.
                        Thread.Sleep(ThreadThinkTime);
                    }
                }
            }
            catch (Exception x)
            {
                // A closed channel or connection ends this worker only; it still releases below.
                AddMessage(string.Format("线程{0}: 发送消息时异常，{1}\r\nStackTrace:\r\n{2}", thid, x.Message, x.StackTrace));
            }
            // Returns the permit taken at WaitOne, on both the normal path and the exception path.
            _semaphore.Release();
            AddMessage(string.Format("{0}: 发送消息结束。", thid));
        }

        private void StopTask(object o)
        {
            // Logs only when a run was still active, so a timeout that fires after all messages
            // were sent leaves no message; o is the label for the reason.
            if (Interlocked.Exchange(ref _messages, 0) > 0)
            {
                AddMessage(string.Format("{0}:正在退出所有发送线程。", o));
            }
        }

        /// <summary>
        /// Runs on the polling timer's thread every 200 ms; while a run is active it logs the
        /// remaining count, which adds roughly five lines per second.
        /// </summary>
        private void CheckTaskState()
        {
            SetTaskState();
            if (_messages > 0)
            {
                AddMessage(string.Format("剩余消息数：{0}", _messages));
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        protected void SetTaskState()
        {
            // The running state is read once before marshalling, so both buttons receive the same
            // value.
            var running = _messages > 0;

            if (this.InvokeRequired)
            {
                // BeginInvoke queues both updates to the UI thread and returns without waiting for
                // them.
                this.BeginInvoke(_btnStartState, running);
                this.BeginInvoke(_btnStopState, running);
                return;
            }

            BtnStartState(running);
            BtnStopState(running);
        }

        /// <summary>
        /// 开始按钮
        /// </summary>
        protected void BtnStartState(bool running)
        {
            this.btnStart.Enabled = !running;
        }

        /// <summary>
        /// 停止按钮
        /// </summary>
        protected void BtnStopState(bool running)
        {
            this.btnStop.Enabled = running;
        }

        /// <summary>
        /// 消息间思考时间
        /// </summary>
        public int ThreadThinkTime
        {
            get
            {
                // Example: min 100 and max 200 gives a pause from 100 to 199 ms, because the upper
                // bound of Random.Next is exclusive; min equal to max gives exactly min; min above
                // max, or max of 0, gives no pause.
                var min = this.txtMinThinkTime.Text.ToInt(0);
                var max = this.txtMaxThinkTime.Text.ToInt(0);
                if (min > max || max == 0)
                {
                    return 0;
                }
                return Rnd.Next(min, max);
            }
        }

        /// <summary>
        /// 调试内容输出
        /// </summary>
        protected override void PutMessage(string msg)
        {
            // The log is cleared once it reaches 10000 lines, so the text box never grows without
            // limit.
            if (txtMessage.Lines.Length >= 10000)
            {
                txtMessage.Clear();
            }
            txtMessage.AppendText(GetFormatMessage(msg));
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the toolTip, so disposing the container also releases
            // the toolTip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the upper split holds the settings on the left and the payload on the
        /// right, and the lower panel holds the debug log. Init later replaces most of the text
        /// defaults set here with values from ConfigHelper.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProducerForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMessages = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotalTime = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaxThinkTime = new System.Windows.Forms.TextBox();
            this.txtMinThinkTime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtThreads = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtExpiration = new System.Windows.Forms.TextBox();
            this.comboDeliverMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMessageRouteKey = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnUnBind = new System.Windows.Forms.Button();
            this.btnBind = new System.Windows.Forms.Button();
            this.txtBindRouteKey = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkQueueIfEmpty = new System.Windows.Forms.CheckBox();
            this.chkQueueIfUnused = new System.Windows.Forms.CheckBox();
            this.chkQueueExclusive = new System.Windows.Forms.CheckBox();
            this.btnQueueDel = new System.Windows.Forms.Button();
            this.btnQueueCreate = new System.Windows.Forms.Button();
            this.chkQueueAutoDelete = new System.Windows.Forms.CheckBox();
            this.chkQueueDurable = new System.Windows.Forms.CheckBox();
            this.txtQueueName = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkExchangeIfUnused = new System.Windows.Forms.CheckBox();
            this.btnExchangeDel = new System.Windows.Forms.Button();
            this.btnExchangeCreate = new System.Windows.Forms.Button();
            this.chkExchangeInternal = new System.Windows.Forms.CheckBox();
            this.chkExchangeAutoDelete = new System.Windows.Forms.CheckBox();
            this.chkExchangeDurable = new System.Windows.Forms.CheckBox();
            this.comboExchangeType = new System.Windows.Forms.ComboBox();
            this.txtExchangeName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(6);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 697);
            this.splitContainer1.SplitterDistance = 307;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(6);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(6);
            this.splitContainer2.Size = new System.Drawing.Size(1008, 307);
            this.splitContainer2.SplitterDistance = 800;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(788, 295);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "消息生成相关参数";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.txtMessages);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.txtTotalTime);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.txtMaxThinkTime);
            this.groupBox9.Controls.Add(this.txtMinThinkTime);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.txtThreads);
            this.groupBox9.Controls.Add(this.btnStart);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.btnStop);
            this.groupBox9.Location = new System.Drawing.Point(7, 156);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(350, 133);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "发送设定";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(125, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "秒";
            // 
            // txtMessages
            // 
            this.txtMessages.Location = new System.Drawing.Point(221, 45);
            this.txtMessages.Name = "txtMessages";
            this.txtMessages.Size = new System.Drawing.Size(118, 21);
            this.txtMessages.TabIndex = 21;
            this.txtMessages.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(160, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "发送数量:";
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Location = new System.Drawing.Point(67, 45);
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.Size = new System.Drawing.Size(55, 21);
            this.txtTotalTime.TabIndex = 19;
            this.txtTotalTime.Text = "60";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "运行时间:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(251, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(316, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "毫秒";
            // 
            // txtMaxThinkTime
            // 
            this.txtMaxThinkTime.Location = new System.Drawing.Point(268, 20);
            this.txtMaxThinkTime.Name = "txtMaxThinkTime";
            this.txtMaxThinkTime.Size = new System.Drawing.Size(48, 21);
            this.txtMaxThinkTime.TabIndex = 15;
            this.txtMaxThinkTime.Text = "0";
            // 
            // txtMinThinkTime
            // 
            this.txtMinThinkTime.Location = new System.Drawing.Point(210, 20);
            this.txtMinThinkTime.Name = "txtMinThinkTime";
            this.txtMinThinkTime.Size = new System.Drawing.Size(36, 21);
            this.txtMinThinkTime.TabIndex = 14;
            this.txtMinThinkTime.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(112, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "每线程思考时间:";
            // 
            // txtThreads
            // 
            this.txtThreads.Location = new System.Drawing.Point(67, 21);
            this.txtThreads.Name = "txtThreads";
            this.txtThreads.Size = new System.Drawing.Size(36, 21);
            this.txtThreads.TabIndex = 12;
            this.txtThreads.Text = "1";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(183, 104);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "开始发送";
            this.btnStart.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "发送线程:";
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(264, 104);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "停止发送";
            this.btnStop.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.txtMessageRouteKey);
            this.groupBox7.Location = new System.Drawing.Point(363, 155);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(419, 134);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Message";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.txtExpiration);
            this.groupBox8.Controls.Add(this.comboDeliverMode);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Location = new System.Drawing.Point(9, 43);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(395, 85);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "BasicProperties:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(154, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "毫秒";
            // 
            // txtExpiration
            // 
            this.txtExpiration.Location = new System.Drawing.Point(83, 43);
            this.txtExpiration.Name = "txtExpiration";
            this.txtExpiration.Size = new System.Drawing.Size(67, 21);
            this.txtExpiration.TabIndex = 9;
            // 
            // comboDeliverMode
            // 
            this.comboDeliverMode.FormattingEnabled = true;
            this.comboDeliverMode.Location = new System.Drawing.Point(8, 20);
            this.comboDeliverMode.Name = "comboDeliverMode";
            this.comboDeliverMode.Size = new System.Drawing.Size(175, 20);
            this.comboDeliverMode.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Expiration:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "RouteKey:";
            // 
            // txtMessageRouteKey
            // 
            this.txtMessageRouteKey.Location = new System.Drawing.Point(79, 17);
            this.txtMessageRouteKey.Name = "txtMessageRouteKey";
            this.txtMessageRouteKey.Size = new System.Drawing.Size(325, 21);
            this.txtMessageRouteKey.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnUnBind);
            this.groupBox6.Controls.Add(this.btnBind);
            this.groupBox6.Controls.Add(this.txtBindRouteKey);
            this.groupBox6.Location = new System.Drawing.Point(7, 109);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(775, 40);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Queue Bind To Exchange RouteKey";
            // 
            // btnUnBind
            // 
            this.btnUnBind.Location = new System.Drawing.Point(724, 11);
            this.btnUnBind.Name = "btnUnBind";
            this.btnUnBind.Size = new System.Drawing.Size(45, 23);
            this.btnUnBind.TabIndex = 6;
            this.btnUnBind.Text = "解绑";
            this.btnUnBind.UseVisualStyleBackColor = true;
            // 
            // btnBind
            // 
            this.btnBind.Location = new System.Drawing.Point(537, 11);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(50, 23);
            this.btnBind.TabIndex = 5;
            this.btnBind.Text = "绑定";
            this.btnBind.UseVisualStyleBackColor = true;
            // 
            // txtBindRouteKey
            // 
            this.txtBindRouteKey.Location = new System.Drawing.Point(7, 13);
            this.txtBindRouteKey.Name = "txtBindRouteKey";
            this.txtBindRouteKey.Size = new System.Drawing.Size(521, 21);
            this.txtBindRouteKey.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkQueueIfEmpty);
            this.groupBox5.Controls.Add(this.chkQueueIfUnused);
            this.groupBox5.Controls.Add(this.chkQueueExclusive);
            this.groupBox5.Controls.Add(this.btnQueueDel);
            this.groupBox5.Controls.Add(this.btnQueueCreate);
            this.groupBox5.Controls.Add(this.chkQueueAutoDelete);
            this.groupBox5.Controls.Add(this.chkQueueDurable);
            this.groupBox5.Controls.Add(this.txtQueueName);
            this.groupBox5.Location = new System.Drawing.Point(7, 63);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(775, 40);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Queue";
            // 
            // chkQueueIfEmpty
            // 
            this.chkQueueIfEmpty.AutoSize = true;
            this.chkQueueIfEmpty.Location = new System.Drawing.Point(652, 15);
            this.chkQueueIfEmpty.Name = "chkQueueIfEmpty";
            this.chkQueueIfEmpty.Size = new System.Drawing.Size(66, 16);
            this.chkQueueIfEmpty.TabIndex = 9;
            this.chkQueueIfEmpty.Text = "ifEmpty";
            this.chkQueueIfEmpty.UseVisualStyleBackColor = true;
            // 
            // chkQueueIfUnused
            // 
            this.chkQueueIfUnused.AutoSize = true;
            this.chkQueueIfUnused.Location = new System.Drawing.Point(574, 15);
            this.chkQueueIfUnused.Name = "chkQueueIfUnused";
            this.chkQueueIfUnused.Size = new System.Drawing.Size(72, 16);
            this.chkQueueIfUnused.TabIndex = 8;
            this.chkQueueIfUnused.Text = "ifUnused";
            this.chkQueueIfUnused.UseVisualStyleBackColor = true;
            // 
            // chkQueueExclusive
            // 
            this.chkQueueExclusive.AutoSize = true;
            this.chkQueueExclusive.Location = new System.Drawing.Point(238, 15);
            this.chkQueueExclusive.Name = "chkQueueExclusive";
            this.chkQueueExclusive.Size = new System.Drawing.Size(78, 16);
            this.chkQueueExclusive.TabIndex = 7;
            this.chkQueueExclusive.Text = "Exclusive";
            this.chkQueueExclusive.UseVisualStyleBackColor = true;
            // 
            // btnQueueDel
            // 
            this.btnQueueDel.Location = new System.Drawing.Point(724, 12);
            this.btnQueueDel.Name = "btnQueueDel";
            this.btnQueueDel.Size = new System.Drawing.Size(45, 23);
            this.btnQueueDel.TabIndex = 6;
            this.btnQueueDel.Text = "删除";
            this.btnQueueDel.UseVisualStyleBackColor = true;
            // 
            // btnQueueCreate
            // 
            this.btnQueueCreate.Location = new System.Drawing.Point(410, 12);
            this.btnQueueCreate.Name = "btnQueueCreate";
            this.btnQueueCreate.Size = new System.Drawing.Size(50, 23);
            this.btnQueueCreate.TabIndex = 5;
            this.btnQueueCreate.Text = "创建";
            this.btnQueueCreate.UseVisualStyleBackColor = true;
            // 
            // chkQueueAutoDelete
            // 
            this.chkQueueAutoDelete.AutoSize = true;
            this.chkQueueAutoDelete.Location = new System.Drawing.Point(320, 15);
            this.chkQueueAutoDelete.Name = "chkQueueAutoDelete";
            this.chkQueueAutoDelete.Size = new System.Drawing.Size(84, 16);
            this.chkQueueAutoDelete.TabIndex = 3;
            this.chkQueueAutoDelete.Text = "AutoDelete";
            this.chkQueueAutoDelete.UseVisualStyleBackColor = true;
            // 
            // chkQueueDurable
            // 
            this.chkQueueDurable.AutoSize = true;
            this.chkQueueDurable.Location = new System.Drawing.Point(166, 15);
            this.chkQueueDurable.Name = "chkQueueDurable";
            this.chkQueueDurable.Size = new System.Drawing.Size(66, 16);
            this.chkQueueDurable.TabIndex = 2;
            this.chkQueueDurable.Text = "Durable";
            this.chkQueueDurable.UseVisualStyleBackColor = true;
            // 
            // txtQueueName
            // 
            this.txtQueueName.Location = new System.Drawing.Point(7, 13);
            this.txtQueueName.Name = "txtQueueName";
            this.txtQueueName.Size = new System.Drawing.Size(152, 21);
            this.txtQueueName.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkExchangeIfUnused);
            this.groupBox4.Controls.Add(this.btnExchangeDel);
            this.groupBox4.Controls.Add(this.btnExchangeCreate);
            this.groupBox4.Controls.Add(this.chkExchangeInternal);
            this.groupBox4.Controls.Add(this.chkExchangeAutoDelete);
            this.groupBox4.Controls.Add(this.chkExchangeDurable);
            this.groupBox4.Controls.Add(this.comboExchangeType);
            this.groupBox4.Controls.Add(this.txtExchangeName);
            this.groupBox4.Location = new System.Drawing.Point(7, 21);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(775, 40);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Exchange";
            // 
            // chkExchangeIfUnused
            // 
            this.chkExchangeIfUnused.AutoSize = true;
            this.chkExchangeIfUnused.Location = new System.Drawing.Point(646, 15);
            this.chkExchangeIfUnused.Name = "chkExchangeIfUnused";
            this.chkExchangeIfUnused.Size = new System.Drawing.Size(72, 16);
            this.chkExchangeIfUnused.TabIndex = 7;
            this.chkExchangeIfUnused.Text = "ifUnused";
            this.chkExchangeIfUnused.UseVisualStyleBackColor = true;
            // 
            // btnExchangeDel
            // 
            this.btnExchangeDel.Location = new System.Drawing.Point(724, 11);
            this.btnExchangeDel.Name = "btnExchangeDel";
            this.btnExchangeDel.Size = new System.Drawing.Size(45, 23);
            this.btnExchangeDel.TabIndex = 6;
            this.btnExchangeDel.Text = "删除";
            this.btnExchangeDel.UseVisualStyleBackColor = true;
            // 
            // btnExchangeCreate
            // 
            this.btnExchangeCreate.Location = new System.Drawing.Point(537, 11);
            this.btnExchangeCreate.Name = "btnExchangeCreate";
            this.btnExchangeCreate.Size = new System.Drawing.Size(50, 23);
            this.btnExchangeCreate.TabIndex = 5;
            this.btnExchangeCreate.Text = "创建";
            this.btnExchangeCreate.UseVisualStyleBackColor = true;
            // 
            // chkExchangeInternal
            // 
            this.chkExchangeInternal.AutoSize = true;
            this.chkExchangeInternal.Enabled = false;
            this.chkExchangeInternal.Location = new System.Drawing.Point(456, 15);
            this.chkExchangeInternal.Name = "chkExchangeInternal";
            this.chkExchangeInternal.Size = new System.Drawing.Size(72, 16);
            this.chkExchangeInternal.TabIndex = 4;
            this.chkExchangeInternal.Text = "Internal";
            this.chkExchangeInternal.UseVisualStyleBackColor = true;
            // 
            // chkExchangeAutoDelete
            // 
            this.chkExchangeAutoDelete.AutoSize = true;
            this.chkExchangeAutoDelete.Location = new System.Drawing.Point(366, 16);
            this.chkExchangeAutoDelete.Name = "chkExchangeAutoDelete";
            this.chkExchangeAutoDelete.Size = new System.Drawing.Size(84, 16);
            this.chkExchangeAutoDelete.TabIndex = 3;
            this.chkExchangeAutoDelete.Text = "AutoDelete";
            this.chkExchangeAutoDelete.UseVisualStyleBackColor = true;
            // 
            // chkExchangeDurable
            // 
            this.chkExchangeDurable.AutoSize = true;
            this.chkExchangeDurable.Location = new System.Drawing.Point(294, 16);
            this.chkExchangeDurable.Name = "chkExchangeDurable";
            this.chkExchangeDurable.Size = new System.Drawing.Size(66, 16);
            this.chkExchangeDurable.TabIndex = 2;
            this.chkExchangeDurable.Text = "Durable";
            this.chkExchangeDurable.UseVisualStyleBackColor = true;
            // 
            // comboExchangeType
            // 
            this.comboExchangeType.FormattingEnabled = true;
            this.comboExchangeType.Location = new System.Drawing.Point(166, 13);
            this.comboExchangeType.Name = "comboExchangeType";
            this.comboExchangeType.Size = new System.Drawing.Size(121, 20);
            this.comboExchangeType.TabIndex = 1;
            // 
            // txtExchangeName
            // 
            this.txtExchangeName.Location = new System.Drawing.Point(7, 13);
            this.txtExchangeName.Name = "txtExchangeName";
            this.txtExchangeName.Size = new System.Drawing.Size(152, 21);
            this.txtExchangeName.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtBody);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(192, 295);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Payload:";
            // 
            // txtBody
            // 
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBody.Location = new System.Drawing.Point(3, 17);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(186, 275);
            this.txtBody.TabIndex = 1;
            this.txtBody.Text = "Message Body";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMessage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(996, 374);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "调试输出";
            // 
            // txtMessage
            // 
            this.txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessage.Location = new System.Drawing.Point(3, 17);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(990, 354);
            this.txtMessage.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "消息提示";
            // 
            // ProducerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 697);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProducerForm";
            this.Text = "消息构造器";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
