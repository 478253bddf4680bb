namespace Sphere.Shared.Core
{
    /// <summary>
    /// Журнал, который выдаёт ILoggerFactory.
    /// </summary>
    public interface ILogger
    {
    }
}
