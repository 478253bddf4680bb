/*
 * Extension methods that put entries into Exception.Data and return the same exception, so a call
 * can be chained inside a throw, such as throw ex.Add("id", 5).
 */
using System;
using System.Collections.Generic;

namespace Sphere.Shared.Core.Exceptions
{
    public static class ExceptionExtensions
    {
        [NotNull]
        public static Exception Add([NotNull] this Exception exception, [NotNull] object key, object value)
        {
            Ensure.NotNull(exception, nameof(exception));
            Ensure.NotNull(key, nameof(key));

            exception.Data.Add(key, value);

            return exception;
        }

        /// <summary>
        ///     Добавляет пары ключ/значение в исключение.
        /// </summary>
        /// <typeparam name="TK">Тип ключа</typeparam>
        /// <typeparam name="TV">Тип значения</typeparam>
        public static Exception Add<TK, TV>(this Exception exception, [NotNull] IEnumerable<KeyValuePair<TK, TV>> values)
        {
            Ensure.NotNull(exception, nameof(exception));
            Ensure.NotNull(values, nameof(values));

            // Entries are added one by one. A duplicate key makes Data.Add throw, and pairs added
            // before it remain.
            foreach (KeyValuePair<TK, TV> value in values)
            {
                exception.Data.Add(value.Key, value.Value);
            }

            return exception;
        }
    }
}
