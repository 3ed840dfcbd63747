namespace MobileCRMWebEdition.cobraMobileServiceReference {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImageUploadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImageUploadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public MobileCRMWebEdition.cobraMobileServiceReference.AuthenticationData AuthenticationData;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public MobileCRMWebEdition.cobraMobileServiceReference.ImageInfo ImageInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream ImageStream;
        
        public ImageUploadRequest() {
        }
        
        public ImageUploadRequest(MobileCRMWebEdition.cobraMobileServiceReference.AuthenticationData AuthenticationData, MobileCRMWebEdition.cobraMobileServiceReference.ImageInfo ImageInfo, System.IO.Stream ImageStream) {
            this.AuthenticationData = AuthenticationData;
            this.ImageInfo = ImageInfo;
            this.ImageStream = ImageStream;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadImageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadImageResponse {
        
        public UploadImageResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BusinessCardUploadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BusinessCardUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream ImageStream;
        
        public BusinessCardUploadRequest() {
        }
        
        public BusinessCardUploadRequest(System.IO.Stream ImageStream) {
            this.ImageStream = ImageStream;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadBusinessCardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadBusinessCardResponse {
        
        public UploadBusinessCardResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SignatureUploadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SignatureUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream ImageStream;
        
        public SignatureUploadRequest() {
        }
        
        public SignatureUploadRequest(System.IO.Stream ImageStream) {
            this.ImageStream = ImageStream;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitAgreementFormularResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SubmitAgreementFormularResponse {
        
        public SubmitAgreementFormularResponse() {
        }
    }
}
