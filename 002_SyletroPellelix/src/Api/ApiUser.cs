using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Данные пользователя для создания/изменения учетной записи
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[Guid("7B2F4664-ED74-411F-9645-8258D3C29EA0")]
	public class ApiUser
	{
		/// <summary>
		/// Фамилия
		/// </summary>
		public string LastName { get; set; }
		/// <summary>
		/// Имя
		/// </summary>
		public string FirstName { get; set; }
		/// <summary>
		/// Отчество
		/// </summary>
		public string MiddleName { get; set; }
		/// <summary>
		/// Логин
		/// </summary>
		public string Login { get; set; }
		/// <summary>
		/// Пароль
		/// </summary>
		public string Password { get; set; }
		/// <summary>
		/// Должность
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		/// Почта
		/// </summary>
		public string Email { get; set; }
		/// <summary>
		/// Признак активности учетной записи
		/// </summary>
		public bool IsActive { get; set; }
		/// <summary>
		/// Сертификат
		/// </summary>
		public byte[] Certificate { get; set; }
		/// <summary>
		/// Список ролей
		/// </summary>
		public List<Role> Roles { get; set; }
		/// <summary>
		/// Список групп
		/// </summary>
		public List<Role> Groups { get; set; }
	}
}
