/*
 * Event data type that adds no members to EventArgs.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    using System;

    public class TaskCompleteEventArgs : EventArgs
    {
    }
}
