namespace PersonnelService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteEmployeeTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteEmployeeTimestampRequest : RequestBase {
        
        private long EmployeeTimestampIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long EmployeeTimestampID {
            get {
                return this.EmployeeTimestampIDField;
            }
            set {
                this.EmployeeTimestampIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCrewsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetCrewsRequest : RequestBase {
        
        private System.Nullable<long> CrewIDField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectFilter FilterField;
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeArchivedField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> CrewID {
            get {
                return this.CrewIDField;
            }
            set {
                this.CrewIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeArchived {
            get {
                return this.IncludeArchivedField;
            }
            set {
                this.IncludeArchivedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateCrewRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateCrewRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Crew CrewField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Crew Crew {
            get {
                return this.CrewField;
            }
            set {
                this.CrewField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateCrewRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateCrewRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Crew CrewField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Crew Crew {
            get {
                return this.CrewField;
            }
            set {
                this.CrewField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteCrewRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteCrewRequest : RequestBase {
        
        private long CrewIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long CrewID {
            get {
                return this.CrewIDField;
            }
            set {
                this.CrewIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCrewLocationTimespansRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetCrewLocationTimespansRequest : RequestBase {
        
        private System.Nullable<long> CrewIDField;
        
        private System.Nullable<long> CrewLocationTimespanIDField;
        
        private System.Collections.Generic.List<long> CrewLocationTimespanIDListField;
        
        private System.Nullable<System.DateTime> EndDateField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectFilter FilterField;
        
        private string ImportKeyField;

        private System.Nullable<bool> IncludeDeletedField;

        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;

        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;

        private System.Nullable<System.DateTime> StartDateField;

        private System.Nullable<long> VersionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> CrewID {
            get {
                return this.CrewIDField;
            }
            set {
                this.CrewIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> CrewLocationTimespanID {
            get {
                return this.CrewLocationTimespanIDField;
            }
            set {
                this.CrewLocationTimespanIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> CrewLocationTimespanIDList {
            get {
                return this.CrewLocationTimespanIDListField;
            }
            set {
                this.CrewLocationTimespanIDListField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCrewLocationTimespanIndexRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetCrewLocationTimespanIndexRequest : RequestBase {
        
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateCrewLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateCrewLocationTimespanRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.CrewLocationTimespan CrewLocationTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.CrewLocationTimespan CrewLocationTimespan {
            get {
                return this.CrewLocationTimespanField;
            }
            set {
                this.CrewLocationTimespanField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateCrewLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateCrewLocationTimespanRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.CrewLocationTimespan CrewLocationTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.CrewLocationTimespan CrewLocationTimespan {
            get {
                return this.CrewLocationTimespanField;
            }
            set {
                this.CrewLocationTimespanField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteCrewLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteCrewLocationTimespanRequest : RequestBase {
        
        private long CrewLocationTimespanIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long CrewLocationTimespanID {
            get {
                return this.CrewLocationTimespanIDField;
            }
            set {
                this.CrewLocationTimespanIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWorkTimeShiftsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetWorkTimeShiftsRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.SelectFilter FilterField;
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeDeletedField;

        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;

        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;

        private System.Nullable<long> VersionField;

        private System.Nullable<long> WorkTimeShiftIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> WorkTimeShiftID {
            get {
                return this.WorkTimeShiftIDField;
            }
            set {
                this.WorkTimeShiftIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateWorkTimeShiftRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateWorkTimeShiftRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.WorkTimeShift WorkTimeShiftField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.WorkTimeShift WorkTimeShift {
            get {
                return this.WorkTimeShiftField;
            }
            set {
                this.WorkTimeShiftField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateWorkTimeShiftRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateWorkTimeShiftRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.WorkTimeShift WorkTimeShiftField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.WorkTimeShift WorkTimeShift {
            get {
                return this.WorkTimeShiftField;
            }
            set {
                this.WorkTimeShiftField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteWorkTimeShiftRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteWorkTimeShiftRequest : RequestBase {
        
        private long WorkTimeShiftIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long WorkTimeShiftID {
            get {
                return this.WorkTimeShiftIDField;
            }
            set {
                this.WorkTimeShiftIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetEmployeesRequest : RequestBase {
        
        private System.Nullable<long> EmployeeIDField;

        private ElneRel.SmartDispo.BusinessObjects.SelectFilter FilterField;

        private string ImportKeyField;

        private System.Nullable<bool> IncludeArchivedField;

        private System.Nullable<bool> IncludeDeletedField;

        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;

        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;

        private System.Nullable<long> VersionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeArchived {
            get {
                return this.IncludeArchivedField;
            }
            set {
                this.IncludeArchivedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateEmployeeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeAbsenceTimespansResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeAbsenceTimespanIndexResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateEmployeeAbsenceTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeAbsenceTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeAbsenceTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeLocationTimespansResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeLocationTimespanIndexResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateEmployeeLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeTimestampsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddEmployeeTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCrewsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateCrewResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateCrewResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteCrewResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCrewLocationTimespansResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCrewLocationTimespanIndexResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateCrewLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateCrewLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteCrewLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetWorkTimeShiftsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateWorkTimeShiftResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateWorkTimeShiftResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteWorkTimeShiftResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeesResponse))]
    internal class ResponseBase {
        
        private string ErrorMessageField;
        
        private string StackTraceField;
        
        private int StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                this.StackTraceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateEmployeeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateEmployeeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Employee EmployeeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Employee Employee {
            get {
                return this.EmployeeField;
            }
            set {
                this.EmployeeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEmployeeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateEmployeeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Employee EmployeeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Employee Employee {
            get {
                return this.EmployeeField;
            }
            set {
                this.EmployeeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteEmployeeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteEmployeeResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeAbsenceTimespansResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetEmployeeAbsenceTimespansResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespan> EmployeeAbsenceTimespansField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespan> EmployeeAbsenceTimespans {
            get {
                return this.EmployeeAbsenceTimespansField;
            }
            set {
                this.EmployeeAbsenceTimespansField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeAbsenceTimespanIndexResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetEmployeeAbsenceTimespanIndexResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespanIndex> EmployeeAbsenceTimespanIndexField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespanIndex> EmployeeAbsenceTimespanIndex {
            get {
                return this.EmployeeAbsenceTimespanIndexField;
            }
            set {
                this.EmployeeAbsenceTimespanIndexField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateEmployeeAbsenceTimespanResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateEmployeeAbsenceTimespanResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespan EmployeeAbsenceTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespan EmployeeAbsenceTimespan {
            get {
                return this.EmployeeAbsenceTimespanField;
            }
            set {
                this.EmployeeAbsenceTimespanField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEmployeeAbsenceTimespanResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateEmployeeAbsenceTimespanResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespan EmployeeAbsenceTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EmployeeAbsenceTimespan EmployeeAbsenceTimespan {
            get {
                return this.EmployeeAbsenceTimespanField;
            }
            set {
                this.EmployeeAbsenceTimespanField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteEmployeeAbsenceTimespanResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteEmployeeAbsenceTimespanResponse : ResponseBase {
    }
}
