/*
 * Names the stages of a linked-server move as numbered values 0 through 11, with the last two
 * values marking success or failure.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    public enum MoverStep
    {
        Initialize = 0,
        CopyLogins = 1,
        RenameExistingDestination = 2,
        MoveLinkedServers = 3,
        DetachDatabase = 4,
        AttachDatabase = 5,
        SetDefaultDatabase = 6,
        CopyFiles = 7,
        DeleteSource = 8,
        ApplyDatabasePermissions = 9,
        CompleteSuccess = 10,
        CompleteFailed = 11
    }    
}
