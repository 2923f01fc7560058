namespace ReportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TestReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CostsReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OperationTimeReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CostsPerAssetReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchAssetsWithNullLocationsRequest))]
    internal class RequestBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class TestReportRequest : RequestBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostsReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CostsReportRequest : RequestBase {
        
        private System.DateTime FromDateField;
        
        private string LanguageField;
        
        private System.Collections.Generic.List<long> LocationIDsField;
        
        private ElneRel.SmartDispo.BusinessObjects.Report.CostsReportSettings SettingsField;
        
        private System.DateTime UntilDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                this.FromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> LocationIDs {
            get {
                return this.LocationIDsField;
            }
            set {
                this.LocationIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Report.CostsReportSettings Settings {
            get {
                return this.SettingsField;
            }
            set {
                this.SettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime UntilDate {
            get {
                return this.UntilDateField;
            }
            set {
                this.UntilDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationTimeReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class OperationTimeReportRequest : RequestBase {
        
        private System.DateTime FromDateField;
        
        private string LanguageField;
        
        private ElneRel.SmartDispo.BusinessObjects.Report.OperationTimeReportSettings SettingsField;
        
        private System.DateTime UntilDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                this.FromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Report.OperationTimeReportSettings Settings {
            get {
                return this.SettingsField;
            }
            set {
                this.SettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime UntilDate {
            get {
                return this.UntilDateField;
            }
            set {
                this.UntilDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostsPerAssetReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CostsPerAssetReportRequest : RequestBase {
        
        private System.DateTime FromDateField;
        
        private string LanguageField;
        
        private System.Collections.Generic.List<long> LocationIDsField;
        
        private ElneRel.SmartDispo.BusinessObjects.Report.CostsPerAssetSettings SettingsField;
        
        private System.DateTime UntilDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                this.FromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> LocationIDs {
            get {
                return this.LocationIDsField;
            }
            set {
                this.LocationIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Report.CostsPerAssetSettings Settings {
            get {
                return this.SettingsField;
            }
            set {
                this.SettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime UntilDate {
            get {
                return this.UntilDateField;
            }
            set {
                this.UntilDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchAssetsWithNullLocationsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class SearchAssetsWithNullLocationsRequest : RequestBase {
        
        private System.Nullable<System.DateTime> FromDateField;
        
        private System.Nullable<long> TrackerTypeIDField;
        
        private System.Nullable<System.DateTime> UntilDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> FromDate {
            get {
                return this.FromDateField;
            }
            set {
                this.FromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> TrackerTypeID {
            get {
                return this.TrackerTypeIDField;
            }
            set {
                this.TrackerTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> UntilDate {
            get {
                return this.UntilDateField;
            }
            set {
                this.UntilDateField = value;
            }
        }
    }
}
