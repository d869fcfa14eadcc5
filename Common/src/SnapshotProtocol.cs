/*
 * Shared settings for snapshot requests: the port and a 5-second request timeout.
 */
using System;

namespace Common
{
    public static class SnapshotProtocol
    {
        public const int Port = 5264;
   
        public static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(5);
    }
}
