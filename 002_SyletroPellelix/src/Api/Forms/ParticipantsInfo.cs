/*
 * Pairs the sending and receiving Abonent of a deal in one serializable, COM-visible object;
 * either side may stay null.
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Информация о сторонах – участницах сделки
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("6AF93FDF-9675-4823-BCC1-B76726537623")]
    public class ParticipantsInfo
    {
        public Abonent Sender { get; set; }

        public Abonent Receiver { get; set; }
    }
}
