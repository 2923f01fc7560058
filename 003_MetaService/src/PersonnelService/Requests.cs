namespace PersonnelService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateEmployeeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeAbsenceTimespansRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeAbsenceTimespanIndexRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateEmployeeAbsenceTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeAbsenceTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeAbsenceTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeLocationTimespansRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeLocationTimespanIndexRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateEmployeeLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEmployeeTimestampsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddEmployeeTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEmployeeTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteEmployeeTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCrewsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateCrewRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateCrewRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteCrewRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCrewLocationTimespansRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCrewLocationTimespanIndexRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateCrewLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateCrewLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteCrewLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetWorkTimeShiftsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateWorkTimeShiftRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateWorkTimeShiftRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteWorkTimeShiftRequest))]
    internal class RequestBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateEmployeeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateEmployeeRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEmployeeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateEmployeeRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteEmployeeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteEmployeeRequest : RequestBase {
        
        private long EmployeeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeAbsenceTimespansRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetEmployeeAbsenceTimespansRequest : RequestBase {
        
        private System.Nullable<long> EmployeeAbsenceTimespanIDField;
        
        private System.Collections.Generic.List<long> EmployeeAbsenceTimespanIDListField;
        
        private System.Nullable<long> EmployeeIDField;
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> EmployeeAbsenceTimespanID {
            get {
                return this.EmployeeAbsenceTimespanIDField;
            }
            set {
                this.EmployeeAbsenceTimespanIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> EmployeeAbsenceTimespanIDList {
            get {
                return this.EmployeeAbsenceTimespanIDListField;
            }
            set {
                this.EmployeeAbsenceTimespanIDListField = value;
            }
        }
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeAbsenceTimespanIndexRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetEmployeeAbsenceTimespanIndexRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateEmployeeAbsenceTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateEmployeeAbsenceTimespanRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEmployeeAbsenceTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateEmployeeAbsenceTimespanRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteEmployeeAbsenceTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteEmployeeAbsenceTimespanRequest : RequestBase {
        
        private long EmployeeAbsenceTimespanIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long EmployeeAbsenceTimespanID {
            get {
                return this.EmployeeAbsenceTimespanIDField;
            }
            set {
                this.EmployeeAbsenceTimespanIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeLocationTimespansRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetEmployeeLocationTimespansRequest : RequestBase {
        
        private System.Nullable<long> EmployeeIDField;
        
        private System.Nullable<long> EmployeeLocationTimespanIDField;
        
        private System.Collections.Generic.List<long> EmployeeLocationTimespanIDListField;
        
        private string ImportKeyField;
        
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
        internal System.Nullable<long> EmployeeLocationTimespanID {
            get {
                return this.EmployeeLocationTimespanIDField;
            }
            set {
                this.EmployeeLocationTimespanIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> EmployeeLocationTimespanIDList {
            get {
                return this.EmployeeLocationTimespanIDListField;
            }
            set {
                this.EmployeeLocationTimespanIDListField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeLocationTimespanIndexRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetEmployeeLocationTimespanIndexRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateEmployeeLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateEmployeeLocationTimespanRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EmployeeLocationTimespan EmployeeLocationTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EmployeeLocationTimespan EmployeeLocationTimespan {
            get {
                return this.EmployeeLocationTimespanField;
            }
            set {
                this.EmployeeLocationTimespanField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEmployeeLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateEmployeeLocationTimespanRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EmployeeLocationTimespan EmployeeLocationTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EmployeeLocationTimespan EmployeeLocationTimespan {
            get {
                return this.EmployeeLocationTimespanField;
            }
            set {
                this.EmployeeLocationTimespanField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteEmployeeLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteEmployeeLocationTimespanRequest : RequestBase {
        
        private long EmployeeLocationTimespanIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long EmployeeLocationTimespanID {
            get {
                return this.EmployeeLocationTimespanIDField;
            }
            set {
                this.EmployeeLocationTimespanIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmployeeTimestampsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetEmployeeTimestampsRequest : RequestBase {
        
        private System.Nullable<long> EmployeeIDField;
        
        private System.Nullable<long> EmployeeTimestampIDField;
        
        private string ImportKeyField;
        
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
        internal System.Nullable<long> EmployeeTimestampID {
            get {
                return this.EmployeeTimestampIDField;
            }
            set {
                this.EmployeeTimestampIDField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddEmployeeTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class AddEmployeeTimestampRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EmployeeTimestamp EmployeeTimestampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EmployeeTimestamp EmployeeTimestamp {
            get {
                return this.EmployeeTimestampField;
            }
            set {
                this.EmployeeTimestampField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEmployeeTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateEmployeeTimestampRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EmployeeTimestamp EmployeeTimestampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EmployeeTimestamp EmployeeTimestamp {
            get {
                return this.EmployeeTimestampField;
            }
            set {
                this.EmployeeTimestampField = value;
            }
        }
    }
}
