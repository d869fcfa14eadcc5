/*
 * Splits received NetMQ messages into address, topic and body, and builds outgoing messages with
 * an optional topic frame.
 */
using System.Text;
using NetMQ;

namespace Common
{
    public static class NetMqMessageExtensions
    {
        public static void Parse(this NetMQMessage message, out byte[] body, out string topic)
        {
            Parse(message, out body, out topic, out _);
        }

        /// <summary>
        /// Frames are read by count: three give address, topic and body; two give topic and body;
        /// one gives only the body, and the other outputs stay empty.
        /// </summary>
        public static void Parse(this NetMQMessage message, out byte[] body, out string topic, out string address)
        {
            address = string.Empty;
            if (message.FrameCount > 2)
                address = message.Pop().ConvertToString();

            topic = string.Empty;
            if (message.FrameCount > 1)
                topic = Encoding.UTF8.GetString(message.Pop().ToByteArray());

            body = message.Pop().ToByteArray();
        }

        public static NetMQMessage CreateMessage(string topic, byte[] data)
        {
            var message = new NetMQMessage(4);

            // A null or empty topic adds no frame, so the receiver sees one frame and an empty
            // topic.
            if (!string.IsNullOrEmpty(topic))
                message.Append(topic);

            message.Append(data);

            return message;
        }
    }
}
