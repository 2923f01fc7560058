// A namespace, not a class: a type named Enumerations in MetaService would clash with the business
// object Enumerations in files that import both namespaces (ServiceClient.UnitsEnumerationsAndForms.cs).
namespace MetaService.Enumerations {
    
    /// <summary>
    /// ResponseBase.Status as compared without a cast (ServiceClient.CategoriesAndConfigurations.cs).
    /// </summary>
    internal static class ErrorStatus {
        
        internal const int Success = 1;
    }
}
