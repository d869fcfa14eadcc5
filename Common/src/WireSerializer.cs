/*
 * Serializes objects to bytes and back with Hyperion, using one serializer instance per
 * WireSerializer.
 */
using System;
using System.IO;
using Hyperion;

namespace Common
{
    public class WireSerializer : ISerializer
    {
        /// <summary>
        /// Version tolerance is off and unsafe types are disallowed, so both ends need the same
        /// type shapes.
        /// </summary>
        private readonly Serializer _serializer = new(SerializerOptions.Default.WithVersionTolerance(false).WithDisallowUnsafeType(true));

        public byte[] Serialize(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                _serializer.Serialize(value, stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Any exception from Hyperion reaches the caller unchanged.
        /// </summary>
        public object Deserialize(byte[] bytes)
        {
            try
            {
                using MemoryStream stream = new MemoryStream(bytes);
                return _serializer.Deserialize<object>(stream);
            }
            catch (Exception)
            {               
                throw;
            }

        }
    }
}
