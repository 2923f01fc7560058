namespace PersonnelService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.smart-portal.example/SMART/Services/Personnel", ConfigurationName="PersonnelService.PersonnelPortalService")]
    internal interface PersonnelPortalService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployees", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeesResponse")]
        GetEmployeesResponse GetEmployees(GetEmployeesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployees", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeesResponse")]
        System.Threading.Tasks.Task<GetEmployeesResponse> GetEmployeesAsync(GetEmployeesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployee", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeResponse")]
        CreateEmployeeResponse CreateEmployee(CreateEmployeeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployee", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeResponse")]
        System.Threading.Tasks.Task<CreateEmployeeResponse> CreateEmployeeAsync(CreateEmployeeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployee", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeResponse")]
        UpdateEmployeeResponse UpdateEmployee(UpdateEmployeeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployee", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeResponse")]
        System.Threading.Tasks.Task<UpdateEmployeeResponse> UpdateEmployeeAsync(UpdateEmployeeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployee", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeResponse")]
        DeleteEmployeeResponse DeleteEmployee(DeleteEmployeeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployee", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeResponse")]
        System.Threading.Tasks.Task<DeleteEmployeeResponse> DeleteEmployeeAsync(DeleteEmployeeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespans", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespansResponse")]
        GetEmployeeAbsenceTimespansResponse GetEmployeeAbsenceTimespans(GetEmployeeAbsenceTimespansRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespans", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespansResponse")]
        System.Threading.Tasks.Task<GetEmployeeAbsenceTimespansResponse> GetEmployeeAbsenceTimespansAsync(GetEmployeeAbsenceTimespansRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespanIndex", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespanIndexResponse")]
        GetEmployeeAbsenceTimespanIndexResponse GetEmployeeAbsenceTimespanIndex(GetEmployeeAbsenceTimespanIndexRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespanIndex", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeAbsenceTimespanIndexResponse")]
        System.Threading.Tasks.Task<GetEmployeeAbsenceTimespanIndexResponse> GetEmployeeAbsenceTimespanIndexAsync(GetEmployeeAbsenceTimespanIndexRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeAbsenceTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeAbsenceTimespanResponse")]
        CreateEmployeeAbsenceTimespanResponse CreateEmployeeAbsenceTimespan(CreateEmployeeAbsenceTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeAbsenceTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeAbsenceTimespanResponse")]
        System.Threading.Tasks.Task<CreateEmployeeAbsenceTimespanResponse> CreateEmployeeAbsenceTimespanAsync(CreateEmployeeAbsenceTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeAbsenceTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeAbsenceTimespanResponse")]
        UpdateEmployeeAbsenceTimespanResponse UpdateEmployeeAbsenceTimespan(UpdateEmployeeAbsenceTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeAbsenceTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeAbsenceTimespanResponse")]
        System.Threading.Tasks.Task<UpdateEmployeeAbsenceTimespanResponse> UpdateEmployeeAbsenceTimespanAsync(UpdateEmployeeAbsenceTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeAbsenceTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeAbsenceTimespanResponse")]
        DeleteEmployeeAbsenceTimespanResponse DeleteEmployeeAbsenceTimespan(DeleteEmployeeAbsenceTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeAbsenceTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeAbsenceTimespanResponse")]
        System.Threading.Tasks.Task<DeleteEmployeeAbsenceTimespanResponse> DeleteEmployeeAbsenceTimespanAsync(DeleteEmployeeAbsenceTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespans", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespansResponse")]
        GetEmployeeLocationTimespansResponse GetEmployeeLocationTimespans(GetEmployeeLocationTimespansRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespans", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespansResponse")]
        System.Threading.Tasks.Task<GetEmployeeLocationTimespansResponse> GetEmployeeLocationTimespansAsync(GetEmployeeLocationTimespansRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespanIndex", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespanIndexResponse")]
        GetEmployeeLocationTimespanIndexResponse GetEmployeeLocationTimespanIndex(GetEmployeeLocationTimespanIndexRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespanIndex", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeLocationTimespanIndexResponse")]
        System.Threading.Tasks.Task<GetEmployeeLocationTimespanIndexResponse> GetEmployeeLocationTimespanIndexAsync(GetEmployeeLocationTimespanIndexRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeLocationTimespanResponse")]
        CreateEmployeeLocationTimespanResponse CreateEmployeeLocationTimespan(CreateEmployeeLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateEmployeeLocationTimespanResponse")]
        System.Threading.Tasks.Task<CreateEmployeeLocationTimespanResponse> CreateEmployeeLocationTimespanAsync(CreateEmployeeLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeLocationTimespanResponse")]
        UpdateEmployeeLocationTimespanResponse UpdateEmployeeLocationTimespan(UpdateEmployeeLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeLocationTimespanResponse")]
        System.Threading.Tasks.Task<UpdateEmployeeLocationTimespanResponse> UpdateEmployeeLocationTimespanAsync(UpdateEmployeeLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeLocationTimespanResponse")]
        DeleteEmployeeLocationTimespanResponse DeleteEmployeeLocationTimespan(DeleteEmployeeLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeLocationTimespanResponse")]
        System.Threading.Tasks.Task<DeleteEmployeeLocationTimespanResponse> DeleteEmployeeLocationTimespanAsync(DeleteEmployeeLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeTimestamps", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeTimestampsResponse")]
        GetEmployeeTimestampsResponse GetEmployeeTimestamps(GetEmployeeTimestampsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeTimestamps", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetEmployeeTimestampsResponse")]
        System.Threading.Tasks.Task<GetEmployeeTimestampsResponse> GetEmployeeTimestampsAsync(GetEmployeeTimestampsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/AddEmployeeTimestamp", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/AddEmployeeTimestampResponse")]
        AddEmployeeTimestampResponse AddEmployeeTimestamp(AddEmployeeTimestampRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/AddEmployeeTimestamp", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/AddEmployeeTimestampResponse")]
        System.Threading.Tasks.Task<AddEmployeeTimestampResponse> AddEmployeeTimestampAsync(AddEmployeeTimestampRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeTimestamp", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeTimestampResponse")]
        UpdateEmployeeTimestampResponse UpdateEmployeeTimestamp(UpdateEmployeeTimestampRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeTimestamp", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateEmployeeTimestampResponse")]
        System.Threading.Tasks.Task<UpdateEmployeeTimestampResponse> UpdateEmployeeTimestampAsync(UpdateEmployeeTimestampRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeTimestamp", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeTimestampResponse")]
        DeleteEmployeeTimestampResponse DeleteEmployeeTimestamp(DeleteEmployeeTimestampRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeTimestamp", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteEmployeeTimestampResponse")]
        System.Threading.Tasks.Task<DeleteEmployeeTimestampResponse> DeleteEmployeeTimestampAsync(DeleteEmployeeTimestampRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrews", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewsResponse")]
        GetCrewsResponse GetCrews(GetCrewsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrews", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewsResponse")]
        System.Threading.Tasks.Task<GetCrewsResponse> GetCrewsAsync(GetCrewsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrew", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrewResponse")]
        CreateCrewResponse CreateCrew(CreateCrewRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrew", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrewResponse")]
        System.Threading.Tasks.Task<CreateCrewResponse> CreateCrewAsync(CreateCrewRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrew", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrewResponse")]
        UpdateCrewResponse UpdateCrew(UpdateCrewRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrew", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrewResponse")]
        System.Threading.Tasks.Task<UpdateCrewResponse> UpdateCrewAsync(UpdateCrewRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrew", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrewResponse")]
        DeleteCrewResponse DeleteCrew(DeleteCrewRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrew", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrewResponse")]
        System.Threading.Tasks.Task<DeleteCrewResponse> DeleteCrewAsync(DeleteCrewRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespans", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespansResponse")]
        GetCrewLocationTimespansResponse GetCrewLocationTimespans(GetCrewLocationTimespansRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespans", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespansResponse")]
        System.Threading.Tasks.Task<GetCrewLocationTimespansResponse> GetCrewLocationTimespansAsync(GetCrewLocationTimespansRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespanIndex", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespanIndexResponse")]
        GetCrewLocationTimespanIndexResponse GetCrewLocationTimespanIndex(GetCrewLocationTimespanIndexRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespanIndex", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetCrewLocationTimespanIndexResponse")]
        System.Threading.Tasks.Task<GetCrewLocationTimespanIndexResponse> GetCrewLocationTimespanIndexAsync(GetCrewLocationTimespanIndexRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrewLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrewLocationTimespanResponse")]
        CreateCrewLocationTimespanResponse CreateCrewLocationTimespan(CreateCrewLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrewLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateCrewLocationTimespanResponse")]
        System.Threading.Tasks.Task<CreateCrewLocationTimespanResponse> CreateCrewLocationTimespanAsync(CreateCrewLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrewLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrewLocationTimespanResponse")]
        UpdateCrewLocationTimespanResponse UpdateCrewLocationTimespan(UpdateCrewLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrewLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateCrewLocationTimespanResponse")]
        System.Threading.Tasks.Task<UpdateCrewLocationTimespanResponse> UpdateCrewLocationTimespanAsync(UpdateCrewLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrewLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrewLocationTimespanResponse")]
        DeleteCrewLocationTimespanResponse DeleteCrewLocationTimespan(DeleteCrewLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrewLocationTimespan", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteCrewLocationTimespanResponse")]
        System.Threading.Tasks.Task<DeleteCrewLocationTimespanResponse> DeleteCrewLocationTimespanAsync(DeleteCrewLocationTimespanRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetWorkTimeShifts", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetWorkTimeShiftsResponse")]
        GetWorkTimeShiftsResponse GetWorkTimeShifts(GetWorkTimeShiftsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetWorkTimeShifts", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/GetWorkTimeShiftsResponse")]
        System.Threading.Tasks.Task<GetWorkTimeShiftsResponse> GetWorkTimeShiftsAsync(GetWorkTimeShiftsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateWorkTimeShift", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateWorkTimeShiftResponse")]
        CreateWorkTimeShiftResponse CreateWorkTimeShift(CreateWorkTimeShiftRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateWorkTimeShift", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/CreateWorkTimeShiftResponse")]
        System.Threading.Tasks.Task<CreateWorkTimeShiftResponse> CreateWorkTimeShiftAsync(CreateWorkTimeShiftRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateWorkTimeShift", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateWorkTimeShiftResponse")]
        UpdateWorkTimeShiftResponse UpdateWorkTimeShift(UpdateWorkTimeShiftRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateWorkTimeShift", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/UpdateWorkTimeShiftResponse")]
        System.Threading.Tasks.Task<UpdateWorkTimeShiftResponse> UpdateWorkTimeShiftAsync(UpdateWorkTimeShiftRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteWorkTimeShift", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteWorkTimeShiftResponse")]
        DeleteWorkTimeShiftResponse DeleteWorkTimeShift(DeleteWorkTimeShiftRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteWorkTimeShift", ReplyAction="http://www.smart-portal.example/SMART/Services/Personnel/PersonnelPortalService/DeleteWorkTimeShiftResponse")]
        System.Threading.Tasks.Task<DeleteWorkTimeShiftResponse> DeleteWorkTimeShiftAsync(DeleteWorkTimeShiftRequest req);
    }
}
