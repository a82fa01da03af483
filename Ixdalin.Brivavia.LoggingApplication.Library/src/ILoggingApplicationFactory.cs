/*
 * Declares a factory whose one method creates an ILoggingApplicationServer.
 */
namespace Ixdalin.Brivavia.LoggingApplication.Library
{
    public interface ILoggingApplicationFactory
    {
        ILoggingApplicationServer Create();
    }
}
