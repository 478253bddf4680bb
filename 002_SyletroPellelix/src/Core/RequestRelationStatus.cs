/*
 * Statuses of a related counterparty, exposed to COM under a fixed GUID. The members take implicit
 * values 0 (NotExists) through 7 (Blocked).
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Статус связанного контрагента
    /// </summary>
    [Guid("E45BCA15-FB25-41B4-87CE-82D98C225709"), ComVisible(true)]
    public enum RequestRelationStatus
    {
        NotExists,

        Confirmation,

        Exists,

        Sent,

        Rejected,

        ClientExists,

        MatchClient,

        Blocked
    }

}
