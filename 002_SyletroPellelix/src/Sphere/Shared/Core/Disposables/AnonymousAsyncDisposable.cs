using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sphere.Shared.Core.Disposables
{
    /// <summary>
    /// Реализация <see cref="IAsyncDisposable"/>, выполнение которой делегируется переданному делегату.
    /// </summary>
    public sealed class AnonymousAsyncDisposable : IAsyncDisposable
    {
        /// <summary>
        /// A null field means the object has been disposed; volatile makes that state visible to
        /// IsDisposed on every thread.
        /// </summary>
        private volatile Func<Task> _dispose;

        public AnonymousAsyncDisposable(Func<Task> dispose)
        {
            Ensure.NotNull(dispose, nameof(dispose));

            _dispose = dispose;
        }

        /// <summary>
        /// Получить значение, указывающее, был ли объект высвобожден.
        /// </summary>
        public bool IsDisposed => _dispose == null;

        /// <summary>
        /// Поведение при вызове <see cref="IAsyncDisposable.DisposeAsync"/>.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            // The exchange ensures the delegate runs at most once, even under concurrent calls;
            // later calls await a completed task.
            await (Interlocked.Exchange(ref _dispose, null)?.Invoke() ?? Task.CompletedTask);
        }
    }
}
