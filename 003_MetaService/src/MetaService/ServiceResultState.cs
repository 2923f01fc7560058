namespace MetaService {
    
    /// <summary>
    /// ResponseBase.Status as compared without a cast (ServiceClient.UnitsEnumerationsAndForms.cs, which imports MetaService).
    /// </summary>
    internal static class ServiceResultState {
        
        internal const int Succeeded = 1;
    }
}
