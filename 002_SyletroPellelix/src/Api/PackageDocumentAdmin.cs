using System;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <version>124.2.102</version>
    /// <summary>
    /// Документ в пакете документов
    /// </summary>
    public class PackageDocumentAdmin
    {
        #region Информация 1 вкладка
        /// <summary>
        /// Идентификатор документа 
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Идентификатор типа документа
        /// </summary>
        public int TypeId { get; set; }

        ///<summary>
        /// Код типа документа
        ///</summary>
        public string DocumentTypeCode { get; set; }

        /// <summary>
        /// Смысловое содержание 
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Дата отправки документа
        /// </summary>
        public DateTime? SendDate { get; set; }

        /// <summary>
        /// Отправитель
        /// </summary>
        public long SenderId { get; set; }

        /// <summary>
        /// Получатель
        /// </summary>
        public long ReceiverId { get; set; }
        #endregion

        #region Информация 2 вкладка
        /// <summary>
        /// Признак наличия ПФ
        /// </summary>
        public bool IsPrintable { get; set; }

        /// <summary>
        /// Наименование типа документа
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Дата получения документа
        /// </summary>
        public DateTime? ReceiveDate { get; set; }

        /// <summary>
        /// Дата создания документа
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// Имя файла документа
        /// </summary>
        public string Filename { get; set; }
        #endregion

        #region Информация 3 вкладка
        /// <summary>
        /// Сумма документа
        /// </summary>
        public decimal? NetSum { get; set; }

        /// <summary>
        /// Сумма НДС 
        /// </summary>
        public decimal? VatSum { get; set; }

        /// <summary>
        /// Сумма с НДС
        /// </summary>
        public decimal? TotalSum { get; set; }

        /// <summary>
        /// Номер договора
        /// </summary>
        public string ContractNumber { get; set; }

        /// <summary>
        /// Дата договора
        /// </summary>
        public DateTime? ContractDate { get; set; }
        #endregion

        /// <summary>
        /// Текущий статус документа
        /// </summary>
        public DocumentStatus SenderStatus { get; set; }

        /// <summary>
        /// Дата статуса отправителя
        /// </summary>
        public DateTime SenderStatusChangeDate { get; set; }

        /// <summary>
        /// Имя статуса отправителя
        /// </summary>
        public string SenderStatusName { get; set; }

        /// <summary>
        /// Текущий статус документа
        /// </summary>
        public DocumentStatus ReceiverStatus { get; set; }

        /// <summary>
        /// Дата статуса получателя
        /// </summary>
        public DateTime ReceiverStatusChangeDate { get; set; }

        /// <summary>
        /// Имя статуса получателя
        /// </summary>
        public string ReceiverStatusName { get; set; }

        /// <summary>
        /// наименование отправителя
        /// </summary>
        public string SenderName { get; set; }

        /// <summary>
        /// ИНН отправителя
        /// </summary>
        public string SenderInn { get; set; }

        /// <summary>
        /// КПП отправителя
        /// </summary>
        public string SenderKpp { get; set; }

        /// <summary>
        /// наименование получателя
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// ИНН получателя
        /// </summary>
        public string ReceiverInn { get; set; }

        /// <summary>
        /// КПП получателя
        /// </summary>
        public string ReceiverKpp { get; set; }

        /// <summary>
        /// Документооборот завершен по отправителю
        /// </summary>
        public bool IsSenderDocflowCompleted { get; set; }

        /// <summary>
        /// Документооборот завершен по получателю
        /// </summary>
        public bool IsReceiverDocflowCompleted { get; set; }
    }
}
