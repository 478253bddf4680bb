/*
 * Pairs a rule id with a Company result.
 */
namespace Syletro.Pellelix.Api
{
    /// <version>121.2.0</version>
    public class FindAbonentByRuleResponse
    {
        public long RuleId { get; set; }
        public Company Company { get; set; }
    }
}
