using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Sphere.Shared.Core.Extentions
{
    public static partial class InternalExtensions
    {
        /// <summary>
        ///     Метод для преобразования даты в формат, передаваемый сервису ФНС
        /// </summary>
        public static string ToFnsDate(this DateTime date)
        {
            // Day first, dot-separated, invariant culture, so the current thread culture never
            // changes the output; 5 March 2024 gives "05.03.2024".
            return date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///     Метод для преобразования даты в формат, передаваемый сервису ФНС
        /// </summary>
        public static string ToFnsDate(this DateTime? date)
        {
            // A null date yields null rather than an empty string, unlike ToUrlDate.
            return date == null ? null : (date.Value.ToFnsDate());
        }

        /// <summary>
        /// Метод для преобразования формата ФНС в формат URL
        /// </summary>
        /// <param name="date">Формат даты ФНС</param>
        /// <returns>Возращает строку в формать URL</returns>
        public static string ToUrlDate(this DateTime date)
        {
            // The "K" specifier depends on DateTime.Kind: Utc appends "Z", Local appends an offset
            // such as "+03:00", and Unspecified appends nothing.
            return date.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Метод для преобразования формата ФНС в формат URL
        /// </summary>
        /// <param name="date">Формат даты ФНС</param>
        /// <returns>Возращает строку в формать ISO</returns>
        public static string ToUrlDate(this DateTime? date)
        {
            // A null date yields an empty string here, not null, so it can be dropped straight
            // into a query string.
            return date == null ? String.Empty : (date.Value.ToUrlDate());
        }

        /// <summary>
        /// Процедура парсинга даты формата ФНС
        /// </summary>
        /// <param name="date">Дата в формате ФНС</param>
        /// <returns>Дата</returns>
        /// <exception cref="FormatException">Ошибка формата даты</exception>
        public static DateTime ParseFnsDate(this string date)
        {
            // Only the exact "dd.MM.yyyy" shape is accepted; "5.3.2024" throws FormatException,
            // and a null string throws ArgumentNullException.
            return DateTime.ParseExact(date, "dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Процедура парсинга даты формата ФНС
        /// </summary>
        /// <param name="date">Дата в формате ФНС</param>
        /// <returns>Дата</returns>
        /// <exception cref="FormatException">Ошибка формата даты</exception>
        public static DateTime? ParseNullableFnsDate(this string date)
        {
            // Both null and "" map to null; whitespace is not treated as empty and still reaches
            // ParseExact, which throws.
            return String.IsNullOrEmpty(date) ? default(DateTime?) : date.ParseFnsDate();
        }

        /// <summary>
        ///     Метод для преобразования времени в формат, передаваемый сервису ФНС
        /// </summary>
        public static string ToFnsTime(this TimeSpan time)
        {
            // The "hh" custom specifier covers hours 0-23 only, so the day component of a span of
            // a day or more is dropped: 1 day 2 h gives "02.00.00".
            return time.ToString(@"hh\.mm\.ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Метод для преобразования времени в формат, передаваемый сервису ФНС
        /// </summary>
        public static string ToFnsTime(this DateTime? date)
        {
            // Only the time of day is kept and the date part is discarded.
            return date == null ? null : (date.Value.TimeOfDay.ToFnsTime());
        }

        /// <summary>
        /// Процедура парсинга даты формата ФНС
        /// </summary>
        /// <param name="time">Время в формате ФНС</param>
        /// <returns>Дата</returns>
        /// <exception cref="FormatException">Ошибка формата даты</exception>
        public static TimeSpan ParseFnsTime(this string time)
        {
            // The separators are dots, not colons; "14.30.00" parses to 14:30:00.
            return TimeSpan.ParseExact(time, @"hh\.mm\.ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Процедура парсинга даты формата ФНС
        /// </summary>
        /// <param name="time">Время в формате ФНС</param>
        /// <returns>Дата</returns>
        /// <exception cref="FormatException">Ошибка формата даты</exception>
        public static TimeSpan? ParseNullableFnsTime(this string time)
        {
            return String.IsNullOrEmpty(time) ? default(TimeSpan?) : time.ParseFnsTime();
        }

        /// <summary>
        ///     Процедура ожидания завершения асинхронной задачи
        /// </summary>
        /// <param name="task">Задача</param>
        public static T Await<T>(this Task<T> task)
        {
            return task.Await(CancellationToken.None);
        }

        /// <summary>
        ///     Процедура ожидания завершения асинхронной задачи
        ///     с сохранением StackTrace
        /// </summary>
        /// <param name="task">Задача</param>
        /// <param name="token">Токен для отмены операции</param>
        public static T Await<T>([NotNull] this Task<T> task, CancellationToken token)
        {
            Ensure.NotNull(task, nameof(task));

            try
            {
                // Wait(token) stops waiting once the token is cancelled and throws
                // OperationCanceledException, but the task itself keeps running.
                task.Wait(token);
                return task.Result;
            }
            catch (AggregateException ex)
            {
                // Wait wraps task failures in AggregateException; rethrowing the base exception
                // gives callers the original exception type, with its stack trace kept.
                throw ex.GetBaseException().PreserveStackTrace();
            }
        }

        /// <summary>
        ///     Процедура ожидания завершения асинхронной задачи
        /// </summary>
        /// <param name="task">Задача</param>
        public static void Await([NotNull] this Task task)
        {
            Ensure.NotNull(task, nameof(task));

            // GetAwaiter().GetResult() already unwraps AggregateException, so no catch is needed
            // here.
            task
                .GetAwaiter()
                .GetResult();
        }

        /// <summary>
        ///     Процедура ожидания завершения асинхронной задачи
        ///     с сохранением StackTrace
        /// </summary>
        /// <param name="task">Задача</param>
        /// <param name="token">Токен для отмены операции</param>
        public static void Await([NotNull] this Task task, CancellationToken token)
        {
            Ensure.NotNull(task, nameof(task));

            try
            {
                task.Wait(token);
            }
            catch (AggregateException ex)
            {
                throw ex.GetBaseException().PreserveStackTrace();
            }
        }

        /// <summary>
        ///     Запускает блокирующую операцию в отдельном потоке и ожидает завершения с таймаутом
        /// </summary>
        /// <param name="source">
        ///     Источник
        /// </param>
        /// <param name="func">
        ///     Функция
        /// </param>
        /// <param name="timeout">
        ///     Таймаут, мс. Null выполняет операцию до завершения.
        ///     Параметр равнозначен timeout из CancellationTokenSource.
        /// </param>
        public static TR Invoke<TO, TR>([NotNull] this TO source, [NotNull] Func<TO, TR> func, int? timeout = null)
        {
            // Task.Run moves the synchronous func onto the thread pool so the timeout can stop the
            // wait even while func blocks.
            return source.Invoke(
                s => Task.Run(() => func(s)),
                timeout);
        }

        /// <summary>
        ///     Запускает блокирующую операцию в отдельном потоке и ожидает завершения с таймаутом
        /// </summary>
        /// <param name="source">
        ///     Источник
        /// </param>
        /// <param name="func">
        ///     Функция
        /// </param>
        /// <param name="timeout">
        ///     Таймаут, мс. Null выполняет операцию до завершения.
        ///     Параметр равнозначен timeout из CancellationTokenSource.
        /// </param>
        public static TR Invoke<TO, TR>([NotNull] this TO source, [NotNull] Func<TO, Task<TR>> func, int? timeout = null)
        {
            Ensure.NotNull(func, nameof(func));

            // The source is created even when timeout is null and is disposed in finally on every
            // path, including cancellation.
            var cts = new CancellationTokenSource();

            try
            {
                if (timeout != null)
                {
                    // CancelAfter uses milliseconds; a negative value other than -1 throws
                    // ArgumentOutOfRangeException, and 0 cancels at once.
                    cts.CancelAfter(timeout.Value);
                }

                // When the timeout fires, the caller gets OperationCanceledException while func
                // may still be running in the background.
                return func(source).Await(cts.Token);
            }
            finally
            {
                cts.Dispose();
            }
        }

        /// <summary>
        ///     Запускает блокирующую операцию в отдельном потоке и ожидает завершения с таймаутом
        /// </summary>
        /// <param name="source">
        ///     Источник
        /// </param>
        /// <param name="action">
        ///     Действие
        /// </param>
        /// <param name="timeout">
        ///     Таймаут, мс. Null выполняет операцию до завершения.
        ///     Параметр равнозначен timeout из CancellationTokenSource.
        /// </param>
        public static void Invoke<TO>([NotNull] this TO source, [NotNull] Action<TO> action, int? timeout = null)
        {
            Ensure.NotNull(action, nameof(action));

            source.Invoke(
                s => { action(s); return 0;},
                timeout);
        }

        /// <summary>
        ///     Запускает блокирующую операцию в отдельном потоке и ожидает завершения с таймаутом
        /// </summary>
        /// <param name="source">
        ///     Источник
        /// </param>
        /// <param name="action">
        ///     Действие
        /// </param>
        /// <param name="timeout">
        ///     Таймаут, мс. Null выполняет операцию до завершения.
        ///     Параметр равнозначен timeout из CancellationTokenSource.
        /// </param>
        public static void Invoke<TO>([NotNull] this TO source, [NotNull] Func<TO, Task> action, int? timeout = null)
        {
            Ensure.NotNull(action, nameof(action));

            var cts = new CancellationTokenSource();

            try
            {
                if (timeout != null)
                {
                    cts.CancelAfter(timeout.Value);
                }

                // On timeout only the wait stops; the task returned by action is not cancelled.
                action(source).Await(cts.Token);
            }
            finally
            {
                cts.Dispose();
            }
        }

        /// <summary>
        /// Вычисляет значение SHA512 для переданной строки
        /// </summary>
        /// <param name="data">Строка</param>
        public static string ComputeSHA512Hash(this string data)
        {
            // Hashes UTF-8 bytes, so the same text always gives the same hash whatever the
            // platform code page.
            return ComputeSHA512Hash(Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// Вычисляетзначение SHA512 для последовательности байт
        /// </summary>
        /// <param name="data">Последовательность байт</param>
        public static string ComputeSHA512Hash(this byte[] data)
        {
            using (var sha512 = new SHA512CryptoServiceProvider())
            {
                // SHA-512 yields 64 bytes, so the hex string is 128 characters long.
                return sha512
                    .ComputeHash(data)
                    .ToHexString();
            }
        }

        /// <summary>
        ///     Преобразует относительный путь в абсолютный
        /// </summary>
        /// <param name="baseUri">Начальный URI</param>
        /// <param name="path">Относительный путь</param>
        public static Uri Resolve(this Uri baseUri, string path)
        {
            // If path is itself absolute, it replaces baseUri entirely instead of being appended.
            return new Uri(baseUri, path);
        }

        /// <summary>
        /// Получить значение перечисления в формате XML из метаданных класса XmlEnumAttribute
        /// </summary>
        /// <typeparam name="TEnum">Тип перечисления</typeparam>
        /// <param name="value">Значение перечисления</param>
        public static string GetXmlEnumValue<TEnum>(this TEnum value)
            where TEnum : Enum
        {
            var name = value.GetName();
            // Enum.GetName returns null for a value with no defined member, such as a combination
            // of flags; the method then returns null.
            var memberInfo = name == null
                ? null
                : typeof(TEnum)
                    .GetMember(name)
                    .FirstOrDefault();

            // Falls back to the member name when there is no XmlEnum attribute or it has no Name.
            return memberInfo?.GetCustomAttribute<XmlEnumAttribute>()?.Name ?? memberInfo?.Name;
        }

        /// <summary>
        /// Получить значение перечисления в формате XML из метаданных класса EnumMember
        /// </summary>
        /// <typeparam name="TEnum">Тип перечисления</typeparam>
        /// <param name="value">Значение перечисления</param>
        public static string GetEnumMemberValue<TEnum>(this TEnum value)
            where TEnum : Enum
        {
            var name = value.GetName();
            var memberInfo = name == null
                ? null
                : typeof(TEnum)
                    .GetMember(name)
                    .FirstOrDefault();

            // Falls back to the member name when there is no EnumMember attribute or it has no
            // Value.
            return memberInfo?.GetCustomAttribute<EnumMemberAttribute>()?.Value ?? memberInfo?.Name;
        }

        /// <summary>
        /// Получить строковое значение перечисления
        /// </summary>
        /// <typeparam name="TEnum">Тип перечисления</typeparam>
        /// <param name="value">Значение перечисления</param>
        public static string GetName<TEnum>(this TEnum value)
            where TEnum : Enum
        {
            return Enum.GetName(typeof(TEnum), value);
        }

        private static char GetHexValue(int i)
        {
            // Maps 0-9 to '0'-'9' and 10-15 to lowercase 'a'-'f'; 11 gives 'b'.
            return i < 10 ? (char)(i + 48) : (char)(i - 10 + 97);
        }
    }
}
