using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Мой клиент.
	/// </summary>
	[ComVisible( true ), Guid( "FE721643-150D-477A-8BBC-52413FC5D6C1" )]
	public class ClientDetailsModel : Client {
        /// <summary>
		/// Идентификатор головного клиента.
		/// </summary>
		public long? ParentId { get; set; }

        /// <summary>
        /// Код налоговой инспекции.
        /// </summary>
        public string TaxAuthorityCode { get; set; }

		/// <summary>
		/// Доступ к документам только по маршруту и к документам, в отношении которых назначен как ответственный.
		/// </summary>
		public bool IsRestrictedAccess { get; set; }

		/// <summary>
		/// Возможность прямой отправки отзыва документа
		/// </summary>
		public bool DirectRecall { get; set; }

		/// <summary>
		/// Автоматическая отправка сообщений по заявке о вхождении в ассоциацию.
		/// </summary>
		public bool? AutoSendMessage { get; set; }

		/// <summary>
		/// Доступ к поиску в архиве ЭО Клиента.
		/// </summary>
		public bool IsArchiveAccess { get; set; }

		/// <summary>
		/// Является головной.
		/// </summary>
		public bool IsExistsBranch { get; set; }

		/// <summary>
		/// Жесткий запрет редактирования документа
		/// </summary>
		public bool BlockWriteAccess { get; set; }

		/// <summary>
		/// Код страны
		/// </summary>
		public string CountryCode { get; set; }

		/// <summary>
		/// Список справочников.
		/// </summary>
		public Directories Directories { get; set; }

		/// <summary>
		/// Представительство в рамках рег. диапазонов
		/// </summary>
		public bool IsLocal { get; set; }
  }
}
