/*
 * Fixed name, short name and description of the tool, plus a flag saying it accepts command-line
 * arguments.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    internal static class ProductConstants
    {
        public const string productName = "Linked Server Copy";
        public const string productDescription = "Copies the linked servers of one SQL Server to another.";
        public const string shortProductName = "LinkedServerCopy";
        public const bool supportsCommandLine = true;
    }
}
