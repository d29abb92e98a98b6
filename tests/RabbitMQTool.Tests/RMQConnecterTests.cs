/*
 * Integration test that the connecter gives an open channel or connection again after the one it
 * handed out is closed, and that CreateNewConnection gives a separate one.
 */
using RabbitMQTool.Components;
using Xunit;

namespace RabbitMQTool.Tests
{
    public class RMQConnecterTests
    {
        [Fact]
        public void ReopensWhatWasClosed()
        {
            var connecter = RMQConnecter.GetAnInstance("amqp://guest@localhost:5672/", "guest");

            var channel = connecter.Channel;
            channel.Close();
            Assert.NotSame(channel, connecter.Channel);
            Assert.True(connecter.Channel.IsOpen);

            // Closing the connection drops IsConnected, yet each later read of Channel or
            // Connection is expected to give an open one, so a Close does not carry over to the
            // next check.
            connecter.Connection.Close();
            Assert.False(connecter.IsConnected);
            Assert.True(connecter.Channel.IsOpen);
            connecter.Connection.Close();
            Assert.True(connecter.Connection.IsOpen);
            Assert.True(connecter.IsConnected);

            var other = connecter.CreateNewConnection();
            Assert.NotSame(connecter.Connection, other);
            Assert.True(other.IsOpen);
            other.Close();
            connecter.Connection.Close();
        }
    }
}
