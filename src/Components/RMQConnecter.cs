/*
 * Wraps one RabbitMQ connection and channel created from a URI and password. GetAnInstance checks
 * the input, opens the first connection and keeps the factory. After that, Connection and Channel
 * hand out the cached objects and recreate them from that factory when they are no longer open.
 * Nothing here closes or disposes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RabbitMQ.Client;

namespace RabbitMQTool.Components
{
    public class RMQConnecter
    {
        public static readonly string[] ExchangeTypes = {"direct", "fanout", "topic", "headers"};

        /// <summary>
        /// Keys 1 and 2 are the AMQP delivery-mode values for non-persistent and persistent
        /// messages; key 0 maps to an empty label.
        /// </summary>
        public static readonly Dictionary<int, string> DeliveryModes = new Dictionary<int, string>
        {
            {0, ""},
            {1, "None-persistent"},
            {2, "Persistent"}
        };

        private readonly ConnectionFactory _connectionFactory;
        private IModel _channel;
        private IConnection _connection;

        private RMQConnecter(ConnectionFactory connectionFactory, IConnection conn)
        {
            _connectionFactory = connectionFactory;
            _connection = conn;
        }

        /// <summary>
        /// On empty input or any failure it shows a message box and returns null, so callers must
        /// check the result before use.
        /// </summary>
        public static RMQConnecter GetAnInstance(string uri, string password)
        {
            if (uri.IsNullOrWhiteSpace())
            {
                MessageBox.Show("请输入如 amqp://user@rabbitmqserver:5672/vhost 的连接串。", "参数错误");
                return null;
            }

            if (password.IsNullOrWhiteSpace())
            {
                MessageBox.Show("请输入如连接的密码。", "参数错误");
                return null;
            }

            try
            {
                // The password is set after Uri so it is used alongside the user and host parsed
                // from the URI. Recovery is off because this class reconnects lazily itself.
                var factory = new ConnectionFactory {Uri = new Uri(uri), Password = password, AutomaticRecoveryEnabled = false};

                var conn = factory.CreateConnection();

                return new RMQConnecter(factory, conn);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "创建RabbitMQ服务端的连接失败");
                return null;
            }
        }

        public IModel Channel
        {
            get
            {
                // Creates a new channel when there is none or it is closed; Connection reconnects
                // first when the connection has dropped.
                if (_channel == null || !_channel.IsOpen)
                {
                    _channel = Connection.CreateModel();
                }

                return _channel;
            }
        }

        public bool IsConnected
        {
            get { return _connection != null && _connection.IsOpen; }
        }

        public IConnection Connection
        {
            get
            {
                if (IsConnected)
                {
                    return _connection;
                }

                // Reconnects with the stored factory, so the same URI and password are reused; the
                // dropped connection object is simply replaced.
                _connection = _connectionFactory.CreateConnection();

                return _connection;
            }
        }

        /// <summary>
        /// Each call opens a further connection that this class keeps no reference to, so the
        /// caller owns it and must close it.
        /// </summary>
        public IConnection CreateNewConnection()
        {
            return _connectionFactory.CreateConnection();
        }
    }
}
