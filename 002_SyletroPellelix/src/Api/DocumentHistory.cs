using Syletro.Pellelix.Core;
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// One entry in a document's history, exposed to COM through IDocumentHistory.
    /// </summary>
    [Guid("4469F4CD-707C-471F-8BCB-911CF4553BF0")]
    [ComVisible(true)]
    public class DocumentHistory : IDocumentHistory
    {
        /// <summary>
        /// Participant is non-nullable here, so an entry always carries a side, unlike the filter's
        /// nullable Direction.
        /// </summary>
        public Participant Participant { get; set; }
        public long? CompanyId { get; set; }
        /// <summary>
        /// Наименование компании
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// ФИО сотрудника компании
        /// </summary>
        public string PersonName { get; set; }
        public DocumentStatus Status { get; set; }
        /// <summary>
        /// Наименование статуса
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// UserId is non-nullable while CompanyId is nullable, so an unset user reads as zero
        /// rather than null.
        /// </summary>
        public long UserId { get; set; }

        /// <version>98.1.0</version>
        ///<summary>
        /// Логин пользователя
        ///</summary>
        public string UserUid { get; set; }

        /// <summary>
        /// Comment is free text and may be null.
        /// </summary>
        public string Comment { get; set; }
        public DateTime Date { get; set; }
        /// <version>104.2.0</version>
        /// <summary>
        /// должность пользователя на момент создания истории
        /// </summary>
        public string UserTitle { get; set; }
    }
}
