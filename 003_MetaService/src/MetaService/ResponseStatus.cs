namespace MetaService {
    
    /// <summary>
    /// Values of ResponseBase.Status; the error codes are those routed by emitMetaServiceError.
    /// </summary>
    internal enum ResponseStatus {
        
        Success = 1,
        
        NotSupportedError = -10,
        
        SessionError = -100,
        
        UserAlreadyExistsError = -200,
        
        PermissionError = -300,
        
        DatabaseError = -400
    }
}
