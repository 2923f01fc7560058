using System;

namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// State carried with a queued request: the loader thread sets Result, or Error when the request
    /// fails, and then calls FinalAction.
    /// </summary>
    class ServiceUserState
    {
        public bool Async { get; set; }
        public Func<int> FinalAction { get; set; }
        public object Result { get; set; }
        public Exception Error { get; set; }
    }
}
