/*
 * Groups a key extractor, serializer, comparer and last-value cache as settable properties that
 * start null.
 */
using System.Collections;

namespace Common
{
    public class TypeConfig
    {
        public IKeyExtractor KeyExtractor { get; set; }
        public ISerializer Serializer { get; set; }
        public IComparer Comparer { get; set; }
        public ILastValueCache LastValueCache { get; set; }
    }
}
