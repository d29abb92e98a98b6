/*
 * Carries one publish request: exchange, routing key, body text, message count and RabbitMQ basic
 * properties.
 */
using RabbitMQ.Client.Framing;

namespace RabbitMQTool.Components
{
    public class QueueMessage
    {
        public string ExchangeName { get; set; }

        public string RouteKey { get; set; }

        public string Body { get; set; }

        public int Messages { get; set; }

        public BasicProperties Properties { get; set; }
    }
}
