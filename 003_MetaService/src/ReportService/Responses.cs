namespace ReportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TestReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CostsReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OperationTimeReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CostsPerAssetReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchAssetsWithNullLocationsResponse))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TestReportResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class TestReportResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostsReportResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CostsReportResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Report.Report ReportField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Report.Report Report {
            get {
                return this.ReportField;
            }
            set {
                this.ReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationTimeReportResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class OperationTimeReportResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Report.Report ReportField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Report.Report Report {
            get {
                return this.ReportField;
            }
            set {
                this.ReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostsPerAssetReportResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CostsPerAssetReportResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Report.Report ReportField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Report.Report Report {
            get {
                return this.ReportField;
            }
            set {
                this.ReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchAssetsWithNullLocationsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class SearchAssetsWithNullLocationsResponse : ResponseBase {
        
        private System.Collections.Generic.List<long> AssetIDsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> AssetIDs {
            get {
                return this.AssetIDsField;
            }
            set {
                this.AssetIDsField = value;
            }
        }
    }
}
