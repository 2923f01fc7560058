namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// Result of GetAttributeTypeUsage: the service status and, on success, the usage counts.
    /// </summary>
    public class AttributeTypeUsageResult
    {
        public int Status { get; set; }
        public int AttributeGroupCount { get; set; }
        public int EntityCount { get; set; }
    }
}
