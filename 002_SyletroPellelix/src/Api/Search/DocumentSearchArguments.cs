using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api.Search
{
    /// <summary> Параметры поиска документов </summary>
    [Serializable]
    [Guid("1EB5B64C-3324-4E02-A43D-48A2FA97A2B1")]
    [ComVisible(true)]
    public class DocumentSearchArguments
    {
        /// <summary> Номер документа </summary>
        public string Number { get; set; }

        /// <summary> Дата документа </summary>
        public DateRange Date { get; set; }

        /// <summary> Дата создания </summary>
        public DateRange Created { get; set; }

        /// <summary> Номер договора </summary>
        public string ContractNumber { get; set; }

        /// <summary> Дата договора </summary>
        public DateRange ContractDate { get; set; }

        /// <summary> Идентификатор типа документа </summary>
        public int? TypeId { get; set; }

        /// <summary> Идентификатор статуса для отправителя </summary>
        public int? StatusForSenderId { get; set; }

        /// <summary> Идентификатор статуса для получателя </summary>
        public int? StatusForReceiverId { get; set; }

        /// <summary> Идентификатор первой компании </summary>
        public long? FirstCompanyId { get; set; }

        /// <summary> Сторона первой компании </summary>
        public Participant? FirstCompanySide { get; set; }

        /// <summary> Идентификатор второй компании </summary>
        public long? SecondCompanyId { get; set; }

        /// <summary> Имя файла </summary>
        public string FileName { get; set; }
    }
}
