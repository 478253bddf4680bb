namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Версия формата ЭД
    /// </summary>
    public static class FormatVersion
    {
        /// <summary>
        /// Версия 1.00
        /// </summary>
        public const string V100 = "1.00";

        /// <summary>
        /// Версия 1.01
        /// </summary>
        public const string V101 = "1.01";

        /// <summary>
        /// Версия 1.02
        /// </summary>
        public const string V102 = "1.02";

        /// <summary>
        /// Версия 1.03
        /// </summary>
        public const string V103 = "1.03";
        
        /// <summary>
        /// Версия 5.01
        /// </summary>
        public const string V501 = "5.01";

        /// <summary>
        /// Версия 5.02
        /// </summary>
        public const string V502 = "5.02";

        /// <summary>
        /// Версия извещения о неполучении 1.01
        /// </summary>
        public const string VNoDelivery101 = "notdel1.01";

        /// <summary>
        /// Версия извещения о неполучении 1.02
        /// </summary>
        public const string VNoDelivery102 = "notdel1.02";
    }
}
