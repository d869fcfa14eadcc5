/*
 * Compiles the key expression into a function once, in the constructor, and applies it to each
 * value. The object overload casts to TValue first.
 */
using System;
using System.Linq.Expressions;

namespace Common
{
    public class DefaultKeyExtractor<TValue> :
        IKeyExtractor
    {
        private readonly Func<TValue, string> _keyExtractorFunc;

        public DefaultKeyExtractor(
            Expression<Func<TValue, string>> keyExtractorExpression)
        {
            _keyExtractorFunc = keyExtractorExpression.Compile();
        }

        public string Extract(TValue value)
        {
            return _keyExtractorFunc.Invoke(value);
        }

        public string Extract(object value)
        {
            return Extract((TValue)value);
        }
    }
}
