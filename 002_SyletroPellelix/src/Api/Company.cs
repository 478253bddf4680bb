using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Обновленное представление компании.
	/// </summary>
	[ComVisible( true ), Guid( "ADA7F594-ECDE-450D-ABBF-04C60B5722DB" )]
	public class Company : Client {
        /// <summary>
        /// Код оператора ЭДО
        /// </summary>
        public string OperatorCode { get; set; }

        /// <summary>
        /// Код участника ЭДО
        /// </summary>
        public string Code { get; set; }
	}
}
