// Stand-in for CommonAPI, the maker's common library: only the log generator that the
// export dialog creates (for a tool name and a job name). Nothing here calls it to log.
namespace CommonAPI
{
    public class LogGenerator
    {
        public LogGenerator(string toolName, string jobName)
        {
        }
    }
}
