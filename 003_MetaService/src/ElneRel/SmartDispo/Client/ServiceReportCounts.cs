namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// Numbers of open and closed service reports, as GetServiceReportCounts returns them.
    /// </summary>
    public class ServiceReportCounts
    {
        public int Open { get; set; }
        public int Closed { get; set; }
    }
}
