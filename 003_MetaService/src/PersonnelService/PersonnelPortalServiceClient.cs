namespace PersonnelService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    internal partial class PersonnelPortalServiceClient : System.ServiceModel.ClientBase<PersonnelPortalService>, PersonnelPortalService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public PersonnelPortalServiceClient(PersonnelPortalServiceClient.EndpointConfiguration endpointConfiguration) : 
                base(PersonnelPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), PersonnelPortalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public PersonnelPortalServiceClient(PersonnelPortalServiceClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(PersonnelPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public PersonnelPortalServiceClient(PersonnelPortalServiceClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(PersonnelPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public PersonnelPortalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetEmployeesResponse GetEmployees(GetEmployeesRequest req) {
            return base.Channel.GetEmployees(req);
        }
        
        public System.Threading.Tasks.Task<GetEmployeesResponse> GetEmployeesAsync(GetEmployeesRequest req) {
            return base.Channel.GetEmployeesAsync(req);
        }
        
        public CreateEmployeeResponse CreateEmployee(CreateEmployeeRequest req) {
            return base.Channel.CreateEmployee(req);
        }
        
        public System.Threading.Tasks.Task<CreateEmployeeResponse> CreateEmployeeAsync(CreateEmployeeRequest req) {
            return base.Channel.CreateEmployeeAsync(req);
        }
        
        public UpdateEmployeeResponse UpdateEmployee(UpdateEmployeeRequest req) {
            return base.Channel.UpdateEmployee(req);
        }
        
        public System.Threading.Tasks.Task<UpdateEmployeeResponse> UpdateEmployeeAsync(UpdateEmployeeRequest req) {
            return base.Channel.UpdateEmployeeAsync(req);
        }
        
        public DeleteEmployeeResponse DeleteEmployee(DeleteEmployeeRequest req) {
            return base.Channel.DeleteEmployee(req);
        }
        
        public System.Threading.Tasks.Task<DeleteEmployeeResponse> DeleteEmployeeAsync(DeleteEmployeeRequest req) {
            return base.Channel.DeleteEmployeeAsync(req);
        }
        
        public GetEmployeeAbsenceTimespansResponse GetEmployeeAbsenceTimespans(GetEmployeeAbsenceTimespansRequest req) {
            return base.Channel.GetEmployeeAbsenceTimespans(req);
        }
        
        public System.Threading.Tasks.Task<GetEmployeeAbsenceTimespansResponse> GetEmployeeAbsenceTimespansAsync(GetEmployeeAbsenceTimespansRequest req) {
            return base.Channel.GetEmployeeAbsenceTimespansAsync(req);
        }
        
        public GetEmployeeAbsenceTimespanIndexResponse GetEmployeeAbsenceTimespanIndex(GetEmployeeAbsenceTimespanIndexRequest req) {
            return base.Channel.GetEmployeeAbsenceTimespanIndex(req);
        }
        
        public System.Threading.Tasks.Task<GetEmployeeAbsenceTimespanIndexResponse> GetEmployeeAbsenceTimespanIndexAsync(GetEmployeeAbsenceTimespanIndexRequest req) {
            return base.Channel.GetEmployeeAbsenceTimespanIndexAsync(req);
        }
        
        public CreateEmployeeAbsenceTimespanResponse CreateEmployeeAbsenceTimespan(CreateEmployeeAbsenceTimespanRequest req) {
            return base.Channel.CreateEmployeeAbsenceTimespan(req);
        }
        
        public System.Threading.Tasks.Task<CreateEmployeeAbsenceTimespanResponse> CreateEmployeeAbsenceTimespanAsync(CreateEmployeeAbsenceTimespanRequest req) {
            return base.Channel.CreateEmployeeAbsenceTimespanAsync(req);
        }
        
        public UpdateEmployeeAbsenceTimespanResponse UpdateEmployeeAbsenceTimespan(UpdateEmployeeAbsenceTimespanRequest req) {
            return base.Channel.UpdateEmployeeAbsenceTimespan(req);
        }
        
        public System.Threading.Tasks.Task<UpdateEmployeeAbsenceTimespanResponse> UpdateEmployeeAbsenceTimespanAsync(UpdateEmployeeAbsenceTimespanRequest req) {
            return base.Channel.UpdateEmployeeAbsenceTimespanAsync(req);
        }
        
        public DeleteEmployeeAbsenceTimespanResponse DeleteEmployeeAbsenceTimespan(DeleteEmployeeAbsenceTimespanRequest req) {
            return base.Channel.DeleteEmployeeAbsenceTimespan(req);
        }
        
        public System.Threading.Tasks.Task<DeleteEmployeeAbsenceTimespanResponse> DeleteEmployeeAbsenceTimespanAsync(DeleteEmployeeAbsenceTimespanRequest req) {
            return base.Channel.DeleteEmployeeAbsenceTimespanAsync(req);
        }
        
        public GetEmployeeLocationTimespansResponse GetEmployeeLocationTimespans(GetEmployeeLocationTimespansRequest req) {
            return base.Channel.GetEmployeeLocationTimespans(req);
        }
        
        public System.Threading.Tasks.Task<GetEmployeeLocationTimespansResponse> GetEmployeeLocationTimespansAsync(GetEmployeeLocationTimespansRequest req) {
            return base.Channel.GetEmployeeLocationTimespansAsync(req);
        }
        
        public GetEmployeeLocationTimespanIndexResponse GetEmployeeLocationTimespanIndex(GetEmployeeLocationTimespanIndexRequest req) {
            return base.Channel.GetEmployeeLocationTimespanIndex(req);
        }
        
        public System.Threading.Tasks.Task<GetEmployeeLocationTimespanIndexResponse> GetEmployeeLocationTimespanIndexAsync(GetEmployeeLocationTimespanIndexRequest req) {
            return base.Channel.GetEmployeeLocationTimespanIndexAsync(req);
        }
        
        public CreateEmployeeLocationTimespanResponse CreateEmployeeLocationTimespan(CreateEmployeeLocationTimespanRequest req) {
            return base.Channel.CreateEmployeeLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<CreateEmployeeLocationTimespanResponse> CreateEmployeeLocationTimespanAsync(CreateEmployeeLocationTimespanRequest req) {
            return base.Channel.CreateEmployeeLocationTimespanAsync(req);
        }
        
        public UpdateEmployeeLocationTimespanResponse UpdateEmployeeLocationTimespan(UpdateEmployeeLocationTimespanRequest req) {
            return base.Channel.UpdateEmployeeLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<UpdateEmployeeLocationTimespanResponse> UpdateEmployeeLocationTimespanAsync(UpdateEmployeeLocationTimespanRequest req) {
            return base.Channel.UpdateEmployeeLocationTimespanAsync(req);
        }
        
        public DeleteEmployeeLocationTimespanResponse DeleteEmployeeLocationTimespan(DeleteEmployeeLocationTimespanRequest req) {
            return base.Channel.DeleteEmployeeLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<DeleteEmployeeLocationTimespanResponse> DeleteEmployeeLocationTimespanAsync(DeleteEmployeeLocationTimespanRequest req) {
            return base.Channel.DeleteEmployeeLocationTimespanAsync(req);
        }
        
        public GetEmployeeTimestampsResponse GetEmployeeTimestamps(GetEmployeeTimestampsRequest req) {
            return base.Channel.GetEmployeeTimestamps(req);
        }
        
        public System.Threading.Tasks.Task<GetEmployeeTimestampsResponse> GetEmployeeTimestampsAsync(GetEmployeeTimestampsRequest req) {
            return base.Channel.GetEmployeeTimestampsAsync(req);
        }
        
        public AddEmployeeTimestampResponse AddEmployeeTimestamp(AddEmployeeTimestampRequest req) {
            return base.Channel.AddEmployeeTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<AddEmployeeTimestampResponse> AddEmployeeTimestampAsync(AddEmployeeTimestampRequest req) {
            return base.Channel.AddEmployeeTimestampAsync(req);
        }
        
        public UpdateEmployeeTimestampResponse UpdateEmployeeTimestamp(UpdateEmployeeTimestampRequest req) {
            return base.Channel.UpdateEmployeeTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<UpdateEmployeeTimestampResponse> UpdateEmployeeTimestampAsync(UpdateEmployeeTimestampRequest req) {
            return base.Channel.UpdateEmployeeTimestampAsync(req);
        }
        
        public DeleteEmployeeTimestampResponse DeleteEmployeeTimestamp(DeleteEmployeeTimestampRequest req) {
            return base.Channel.DeleteEmployeeTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<DeleteEmployeeTimestampResponse> DeleteEmployeeTimestampAsync(DeleteEmployeeTimestampRequest req) {
            return base.Channel.DeleteEmployeeTimestampAsync(req);
        }
        
        public GetCrewsResponse GetCrews(GetCrewsRequest req) {
            return base.Channel.GetCrews(req);
        }
        
        public System.Threading.Tasks.Task<GetCrewsResponse> GetCrewsAsync(GetCrewsRequest req) {
            return base.Channel.GetCrewsAsync(req);
        }
        
        public CreateCrewResponse CreateCrew(CreateCrewRequest req) {
            return base.Channel.CreateCrew(req);
        }
        
        public System.Threading.Tasks.Task<CreateCrewResponse> CreateCrewAsync(CreateCrewRequest req) {
            return base.Channel.CreateCrewAsync(req);
        }
        
        public UpdateCrewResponse UpdateCrew(UpdateCrewRequest req) {
            return base.Channel.UpdateCrew(req);
        }
        
        public System.Threading.Tasks.Task<UpdateCrewResponse> UpdateCrewAsync(UpdateCrewRequest req) {
            return base.Channel.UpdateCrewAsync(req);
        }
        
        public DeleteCrewResponse DeleteCrew(DeleteCrewRequest req) {
            return base.Channel.DeleteCrew(req);
        }
        
        public System.Threading.Tasks.Task<DeleteCrewResponse> DeleteCrewAsync(DeleteCrewRequest req) {
            return base.Channel.DeleteCrewAsync(req);
        }
        
        public GetCrewLocationTimespansResponse GetCrewLocationTimespans(GetCrewLocationTimespansRequest req) {
            return base.Channel.GetCrewLocationTimespans(req);
        }
        
        public System.Threading.Tasks.Task<GetCrewLocationTimespansResponse> GetCrewLocationTimespansAsync(GetCrewLocationTimespansRequest req) {
            return base.Channel.GetCrewLocationTimespansAsync(req);
        }
        
        public GetCrewLocationTimespanIndexResponse GetCrewLocationTimespanIndex(GetCrewLocationTimespanIndexRequest req) {
            return base.Channel.GetCrewLocationTimespanIndex(req);
        }
        
        public System.Threading.Tasks.Task<GetCrewLocationTimespanIndexResponse> GetCrewLocationTimespanIndexAsync(GetCrewLocationTimespanIndexRequest req) {
            return base.Channel.GetCrewLocationTimespanIndexAsync(req);
        }
        
        public CreateCrewLocationTimespanResponse CreateCrewLocationTimespan(CreateCrewLocationTimespanRequest req) {
            return base.Channel.CreateCrewLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<CreateCrewLocationTimespanResponse> CreateCrewLocationTimespanAsync(CreateCrewLocationTimespanRequest req) {
            return base.Channel.CreateCrewLocationTimespanAsync(req);
        }
        
        public UpdateCrewLocationTimespanResponse UpdateCrewLocationTimespan(UpdateCrewLocationTimespanRequest req) {
            return base.Channel.UpdateCrewLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<UpdateCrewLocationTimespanResponse> UpdateCrewLocationTimespanAsync(UpdateCrewLocationTimespanRequest req) {
            return base.Channel.UpdateCrewLocationTimespanAsync(req);
        }
        
        public DeleteCrewLocationTimespanResponse DeleteCrewLocationTimespan(DeleteCrewLocationTimespanRequest req) {
            return base.Channel.DeleteCrewLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<DeleteCrewLocationTimespanResponse> DeleteCrewLocationTimespanAsync(DeleteCrewLocationTimespanRequest req) {
            return base.Channel.DeleteCrewLocationTimespanAsync(req);
        }
        
        public GetWorkTimeShiftsResponse GetWorkTimeShifts(GetWorkTimeShiftsRequest req) {
            return base.Channel.GetWorkTimeShifts(req);
        }
        
        public System.Threading.Tasks.Task<GetWorkTimeShiftsResponse> GetWorkTimeShiftsAsync(GetWorkTimeShiftsRequest req) {
            return base.Channel.GetWorkTimeShiftsAsync(req);
        }
        
        public CreateWorkTimeShiftResponse CreateWorkTimeShift(CreateWorkTimeShiftRequest req) {
            return base.Channel.CreateWorkTimeShift(req);
        }
        
        public System.Threading.Tasks.Task<CreateWorkTimeShiftResponse> CreateWorkTimeShiftAsync(CreateWorkTimeShiftRequest req) {
            return base.Channel.CreateWorkTimeShiftAsync(req);
        }
        
        public UpdateWorkTimeShiftResponse UpdateWorkTimeShift(UpdateWorkTimeShiftRequest req) {
            return base.Channel.UpdateWorkTimeShift(req);
        }
        
        public System.Threading.Tasks.Task<UpdateWorkTimeShiftResponse> UpdateWorkTimeShiftAsync(UpdateWorkTimeShiftRequest req) {
            return base.Channel.UpdateWorkTimeShiftAsync(req);
        }
        
        public DeleteWorkTimeShiftResponse DeleteWorkTimeShift(DeleteWorkTimeShiftRequest req) {
            return base.Channel.DeleteWorkTimeShift(req);
        }
        
        public System.Threading.Tasks.Task<DeleteWorkTimeShiftResponse> DeleteWorkTimeShiftAsync(DeleteWorkTimeShiftRequest req) {
            return base.Channel.DeleteWorkTimeShiftAsync(req);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                return new System.ServiceModel.EndpointAddress("https://portal.server.example/PersonnelPortalService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                return new System.ServiceModel.EndpointAddress("http://portal.server.example/PersonnelPortalService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            soap,
            
            httpsoap,
        }
    }
}
