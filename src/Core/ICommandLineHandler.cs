namespace Melretro.SqlAdminToolset.Core
{
    public interface ICommandLineHandler
    {
        /// <returns>The exit code of the process.</returns>
        int Run(string[] args);
    }
}
