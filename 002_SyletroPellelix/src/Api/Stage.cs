/*
 * One approval stage in simplified route editing: its number, the role and user login it names,
 * and whether it is mandatory.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Этап согласования в упрощённом редактировании маршрута
    /// </summary>
    [ComVisible(true)]
    [Guid("18239E32-D6B9-4C96-8BE0-EC942EF5868A")]
    public class Stage
    {
        public int Number { get; set; }

        public int RoleId { get; set; }

        public string UserLogin { get; set; }

        public bool IsMandatory { get; set; }
    }
}
