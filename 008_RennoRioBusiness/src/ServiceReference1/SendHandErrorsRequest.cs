namespace RennoRio.Business.ServiceReference1 {
    using System.Diagnostics;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendHandErrorsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendHandErrors", Namespace="http://tempuri.org/", Order=0)]
        public RennoRio.Business.ServiceReference1.SendHandErrorsRequestBody Body;
        
        public SendHandErrorsRequest() {
        }
        
        public SendHandErrorsRequest(RennoRio.Business.ServiceReference1.SendHandErrorsRequestBody Body) {
            this.Body = Body;
        }
    }
}
