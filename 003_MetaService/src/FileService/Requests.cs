namespace FileService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PreCreateFileReferenceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateFileReferenceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetFileReferenceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteFileReferenceRequest))]
    internal class RequestBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PreCreateFileReferenceRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class PreCreateFileReferenceRequest : RequestBase {
        
        private System.DateTime CreationTimeField;
        
        private string FileNameField;
        
        private string ImportKeyField;
        
        private System.DateTime LastWriteTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime CreationTime {
            get {
                return this.CreationTimeField;
            }
            set {
                this.CreationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string FileName {
            get {
                return this.FileNameField;
            }
            set {
                this.FileNameField = value;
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
        internal System.DateTime LastWriteTime {
            get {
                return this.LastWriteTimeField;
            }
            set {
                this.LastWriteTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateFileReferenceRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateFileReferenceRequest : RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.FileReference FileReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.FileReference FileReference {
            get {
                return this.FileReferenceField;
            }
            set {
                this.FileReferenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFileReferenceRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetFileReferenceRequest : RequestBase {
        
        private string FileHashField;
        
        private string ImportKeyField;
        
        private System.Nullable<long> ReferenceIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string FileHash {
            get {
                return this.FileHashField;
            }
            set {
                this.FileHashField = value;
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
        internal System.Nullable<long> ReferenceID {
            get {
                return this.ReferenceIDField;
            }
            set {
                this.ReferenceIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteFileReferenceRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteFileReferenceRequest : RequestBase {
        
        private long FileReferenceIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long FileReferenceID {
            get {
                return this.FileReferenceIDField;
            }
            set {
                this.FileReferenceIDField = value;
            }
        }
    }
}
