using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Сторона отношения
    /// </summary>
    [Guid("CD1659D5-6C86-4993-9974-AAE4439FD7E1"), ComVisible(true)]
    public enum RelationRequestSide
    {
        /// <summary>
        /// None is implicitly 0. Sender and Receiver use separate bits, so All = 1 | 2 = 3.
        /// </summary>
        None,

        /// <summary>
        /// Отправитель
        /// </summary>
        Sender = 1,

        /// <summary>
        /// Получатель
        /// </summary>
        Receiver = 2,

        /// <summary>
        /// Все
        /// </summary>
        All = Sender | Receiver
    }
}
