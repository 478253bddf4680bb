using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <version>100.2.0</version>
    /// <summary>
    /// Документ в пакете документов
    /// </summary>
    [Guid("962D9527-837A-4E59-8F37-29E8EE12B7ED")]
    [ComVisible(true)]
    public class PackageDocument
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
        /// Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Смысловое содержание 
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Текущий статус документа
        /// </summary>
        public DocumentStatus Status { get; set; }

        /// <summary>
        /// Наименование статуса документа 
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// Дата статуса документа
        /// </summary>
        public DateTime StatusChanged { get; set; }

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

        /// <summary>
        /// Документооборот завершен
        /// </summary>
        public bool IsDocflowCompleted { get; set; }
        #endregion

        #region Информация 2 вкладка

        /// <summary>
        /// Доступные действия
        /// </summary>
        public Actions Actions { get; set; }

        /// <summary>
        /// Оставшиеся дни до создания квитанций
        /// </summary>
        public int? RemainingDays { get; set; }

        /// <summary>
        /// Дата получения документа
        /// </summary>
        public DateTime? ReceiveDate { get; set; }

        /// <summary>
        /// Дата создания документа
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// Примечание
        /// </summary>
        public string Comment { get; set; }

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
    }
}
