using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <version>121.2.107</version>
    [Guid("F833BB7D-0DAF-49E2-9AC9-54A894A0E303")]
    [ComVisible(true)]
    public class DocumentTypeRelation
    {
        /// <summary>
        /// Id of the relation itself, separate from DocumentTypeId and ClientId.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Id типа документа
        /// </summary>
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Наименование типа документа
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id от организации
        /// </summary>
        public long ClientId { get; set; }

        /// <summary>
        /// Наименование от организации
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Включен
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Признак автоматического создания ответного документа
        /// </summary>
        public bool IsSendAuto { get; set; }

        /// <summary>
        /// Доступен отказ от подписания
        /// </summary>
        public bool IsAvoidanceAvailable { get; set; }

        /// <summary>
        /// Шаблон документа
        /// </summary>
        public byte[] Template { get; set; }

        /// <version>120.2.124</version>
        /// <summary>
        /// Атрибуты
        /// </summary>
        public IEnumerable<string> Attributes { get; set; }
    }
}
