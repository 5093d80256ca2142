namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Class containing information about a completed Linked Server Move
    /// </summary>
    public class LinkedServerMoveCompleteEventArgs : TaskCompleteEventArgs
    {
        #region Private Data

        /// <summary>
        /// Keyed by linked server name; a null value means that server moved without error,
        /// otherwise the exception that stopped it.
        /// </summary>
        public Dictionary<String, Exception> MoveResults { get { return _MoveResults; } }

        private Dictionary<String, Exception> _MoveResults = new Dictionary<string, Exception>();
        #endregion
    }
}
