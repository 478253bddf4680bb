using System;
using System.Threading;

namespace Sphere.Shared.Core.Disposables
{
    /// <summary>
    /// Реализация <see cref="IDisposable"/>, выполнение которой делегируется переданному делегату.
    /// </summary>
    public sealed class AnonymousDisposable : IDisposable
    {
        /// <summary>
        /// A null field is the disposed marker; volatile keeps IsDisposed current across threads.
        /// </summary>
        private volatile Action _dispose;

        public AnonymousDisposable(Action dispose)
        {
            Ensure.NotNull(dispose, nameof(dispose));

            _dispose = dispose;
        }

        /// <summary>
        /// Получить значение, указывающее, был ли объект высвобожден.
        /// </summary>
        public bool IsDisposed => _dispose == null;

        /// <summary>
        /// Поведение при вызове <see cref="IDisposable.Dispose"/>.
        /// </summary>
        public void Dispose()
        {
            // Clearing the field atomically makes repeated or concurrent Dispose calls run the
            // action only once.
            Interlocked.Exchange(ref _dispose, null)?.Invoke();
        }
    }
}
