namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// A request queued for the loader thread of ServiceClient; only uploads are queued.
    /// </summary>
    class ServiceRequest
    {
        public bool isUpload;
        public string localFileName;
        public long fileReferenceID;
        public ServiceUserState state;
    }
}
