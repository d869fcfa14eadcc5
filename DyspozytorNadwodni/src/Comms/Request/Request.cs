/*
 * Builds a NetMQ multipart message for the request socket. The token frame comes first if one is
 * set, then the parameter frames in the order they were added, and the topic name comes last.
 * SetTopic must be called before CreateMessage.
 */
using Common;
using NetMQ;
using System;
using System.Text;

namespace DyspozytorNadwodni.Comms.Request
{
    public class Request
    {
        NetMQMessage m_message = new NetMQMessage(4);
        private Topics? m_topic;

        private string m_token;
        public void AddParam()
        {
            m_message.AppendEmptyFrame();
        }

        public void AddParam(DateTime? param)
        {
            // A null date adds no frame at all, so every later parameter moves up one position.
            // The parameterless AddParam adds an empty frame instead.
            if (param != null)
                m_message.Append(BitConverter.GetBytes(((DateTime)param).Ticks));

        }
        public void AddParam(int param)
        {
            // BitConverter writes the bytes in the machine's byte order: 4 bytes for an int and 8
            // for a long.
            m_message.Append(BitConverter.GetBytes(param));
        }

        public void AddParam(long param)
        {
            m_message.Append(BitConverter.GetBytes(param));
        }

        public void AddParam(string param)
        {
            m_message.Append(Encoding.UTF8.GetBytes(param));
        }

        public void AddParam(byte[] param)
        {
            m_message.Append(param);
        }

        public void SetTopic(Topics topic)
        {
            m_topic = topic;
        }

        public void SetToken(string token)
        {
            m_token = token;
        }

        public NetMQMessage CreateMessage()
        {
            if (m_topic == null)
            {
                throw new Exception("Nieustawiony topic.");
            }

            var msg = new NetMQMessage(4);
            // A null or whitespace token adds no frame, so the first frame is then the first
            // parameter.
            if (!string.IsNullOrWhiteSpace(m_token))
            {
                msg.Append(Encoding.UTF8.GetBytes(m_token));
            }
            foreach (var mess in m_message)
            {
                msg.Append(mess);
            }

            // The topic is sent as the enum member's name, not as its numeric value.
            msg.Append(Encoding.UTF8.GetBytes(m_topic.ToString()));

            return msg;
        }
    }
}
