using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Power-of-attorney lookup data, serialised both as a data contract and with the binary
    /// serializer, so member names are part of both formats.
    /// </summary>
    [Guid("D10B8E75-BF99-478D-820D-E9F39F01E2EB")]
    [ComVisible(true)]
    [DataContract]
    [Serializable]
    public class MchdData
    {
        /// <version>112.2.0</version>
        /// <summary>
        /// uuid при отправке сообщения с МЧД в новом формате используется для поиска МЧД в EDM
        /// Если uuid не указан строится по Inn и ExternalRegistrationNumber
        /// </summary>
        [DataMember]
        public string Uuid { get; set; }

        /// <version>112.2.0</version>
        /// <summary>
        /// Дата от.
        /// Если не указана, то строится по Timestamp
        /// Для исключения дублирования при отправке можно использовать только Timestamp
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <version>112.2.0</version>
        /// <summary>
        /// Внутренний регистрационный номер
        /// </summary>
        [DataMember]
        public string InternalRegistrationNumber { get; set; }

        /// <version>112.2.0</version>
        /// <summary>
        /// Внутренняя регистрационная дата 
        /// </summary>
        [DataMember]
        public DateTime? InternalRegistrationDate { get; set; }

        /// <version>112.2.0</version>
        /// <summary>
        /// Тип отображения доверителя
        /// </summary>
        [DataMember]
        public MchdViewType? MchdViewType { get; set; }

        /// <version>800.131.5</version>
        /// <summary>
        /// Режим доступа
        /// </summary>
        [DataMember]
        public string AccessMode { get; set; }

        /// <version>800.131.5</version>
        /// <summary>
        /// ИНН
        /// </summary>
        [DataMember]
        public string MchdInn { get; set; }
    }
}
