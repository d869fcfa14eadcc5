/*
 * Shared settings for the stream: the port, the heartbeat and welcome topic names, and the
 * timings. The 8-second timeout is 2 seconds longer than the 6-second heartbeat interval.
 */
using System;

namespace Common
{
    public static class StreamingProtocol
    {
        public const int Port = 5263;
        public const string HeartbeatTopic = "HB";
        public const string WelcomeMessage = "WM";
        public static readonly TimeSpan HeartbeatInterval = TimeSpan.FromSeconds(6.0);
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(8.0);
        public static readonly TimeSpan ReconnectInterval = TimeSpan.FromSeconds(2.0);
    }
}
