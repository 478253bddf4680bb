using Syletro.Pellelix.Core;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Типы документов для контрагентов
  /// </summary>
  [ComVisible(true), Guid("F250B27A-01C8-4F82-A66D-B14C0EDD4C5E"), Serializable]
  public class ContractorDocumentTypes
  {
    /// <summary>
    /// Идентификатор записи
    /// </summary>
    public Int64 RelationId { get; set; }

    /// <summary>
    /// Идентификатор клиента
    /// </summary>
    public Int64 ClientId { get; set; }

    /// <summary>
    /// Сокращенное имя клиента
    /// </summary>
    public String ShortName { get; set; }

    /// <summary>
    /// КПП клиента
    /// </summary>
    public String Kpp { get; set; }

    /// <summary>
    /// ИНН клиента
    /// </summary>
    public String Inn { get; set; }

    /// <summary>
    /// Коллекция типов документов отправителя
    /// </summary>
    public List<RelationDocumentType> SenderDocumentTypes { get; set; }

    /// <summary>
    /// Коллекция типов документов получателя
    /// </summary>
    public List<RelationDocumentType> ReceiverDocumentTypes { get; set; }

    /// <summary>
    /// Получение коллекции типов документов отправителя
    /// </summary>
    /// <returns></returns>
    public RelationDocumentType[] GetSenderDocumentTypes()
    {
      // Returns null, not an empty array, when SenderDocumentTypes is null. Otherwise ToArray
      // returns a new copy, so changes to the array do not reach the list. An array also passes
      // more easily over COM than List<T>.
      return this.SenderDocumentTypes?.ToArray();
    }

    /// <summary>
    /// Получение коллекции типов документов получателя
    /// </summary>
    /// <returns></returns>
    public RelationDocumentType[] GetReceiverDocumentTypes()
    {
      // Same rule as for senders: null when the list is null, otherwise a separate copy.
      return this.ReceiverDocumentTypes?.ToArray();
    }
  }
}
