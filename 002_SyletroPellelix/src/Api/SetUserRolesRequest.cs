using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Запрос на включение или исключение ролей пользователя
    /// </summary>
    [ComVisible(true)]
    [Guid("C48C00D1-E8B2-478E-AEC9-71D72CA4337B")]
    public class SetUserRolesRequest
    {
        public long[] IncludeRoleIds { get; set; }

        public long[] ExcludeRoleIds { get; set; }
    }
}
