/*
 * Tests of the main window's producer button against the local broker, using FormTest's shown
 * MainForm. One checks the opened producer's title, log and queue field; the other checks that a
 * bad field shows the expected box and opens no producer.
 */
using System.Linq;
using System.Windows.Forms;
using RabbitMQ.Client.Framing.Impl;
using Xunit;

namespace RabbitMQTool.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void ProducerButtonOpensAProducerOnTheConnection()
        {
            var producer = OpenProducer();

            Assert.True(producer.Visible);
            // The client's Connection class exposes the local endpoint, which the title and the
            // log are expected to show.
            var endpoint = ((Connection)producer.Connect).LocalEndPoint.ToString();
            Assert.Equal("消息构造器-连接: " + endpoint, producer.Text);
            Assert.Contains("LocalEndPoint:<" + endpoint + ">", Find<TextBox>(producer, "txtMessage").Text);
            // The queue name typed in the main window is expected in the producer's queue field.
            Assert.Equal(Name, Find<TextBox>(producer, "txtQueueName").Text);
        }

        [Theory]
        [InlineData(Uri, " ", "参数错误")]
        [InlineData("not a uri", Password, "创建RabbitMQ服务端的连接失败")]
        public void BadInputShowsABoxAndOpensNoProducer(string uri, string password, string title)
        {
            FillMain(uri, password, Name);

            // A password of one space counts as blank.
            Assert.Equal(title, ClickThroughBox(Find<Button>(Main, "btnProducer")));
            Assert.Empty(Application.OpenForms.OfType<ProducerForm>());
        }
    }
}
