using ElneRel.SmartDispo.BusinessObjects;

namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// Result of UpdateServiceTask: the updated task, its successor task if one was created, and
    /// the report file.
    /// </summary>
    public class UpdateServiceTaskResult
    {
        public ServiceTask ServiceTask { get; set; }
        public ServiceTask SuccessorTask { get; set; }
        public FileReference ReportFile { get; set; }
    }
}
