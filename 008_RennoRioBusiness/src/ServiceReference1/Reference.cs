#pragma warning disable 1591

namespace RennoRio.Business.ServiceReference1 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class RegisterSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string customerEmail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hmCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long packID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal amountPaid;
        
        public RegisterSaleRequestBody() {
        }
        
        public RegisterSaleRequestBody(string password, string customerEmail, string hmCode, long packID, decimal amountPaid) {
            this.password = password;
            this.customerEmail = customerEmail;
            this.hmCode = hmCode;
            this.packID = packID;
            this.amountPaid = amountPaid;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RegisterSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterSaleResponse", Namespace="http://tempuri.org/", Order=0)]
        public RegisterSaleResponseBody Body;
        
        public RegisterSaleResponse() {
        }
        
        public RegisterSaleResponse(RegisterSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RegisterSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RegisterSaleResult;
        
        public RegisterSaleResponseBody() {
        }
        
        public RegisterSaleResponseBody(string RegisterSaleResult) {
            this.RegisterSaleResult = RegisterSaleResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RegisterSaleExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterSaleEx", Namespace="http://tempuri.org/", Order=0)]
        public RegisterSaleExRequestBody Body;
        
        public RegisterSaleExRequest() {
        }
        
        public RegisterSaleExRequest(RegisterSaleExRequestBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RegisterSaleExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string customerEmail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hmCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long packID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal amountPaid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int pricingID;
        
        public RegisterSaleExRequestBody() {
        }
        
        public RegisterSaleExRequestBody(string password, string customerEmail, string hmCode, long packID, decimal amountPaid, int pricingID) {
            this.password = password;
            this.customerEmail = customerEmail;
            this.hmCode = hmCode;
            this.packID = packID;
            this.amountPaid = amountPaid;
            this.pricingID = pricingID;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterSaleExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterSaleExResponse", Namespace="http://tempuri.org/", Order=0)]
        public RegisterSaleExResponseBody Body;
        
        public RegisterSaleExResponse() {
        }
        
        public RegisterSaleExResponse(RegisterSaleExResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RegisterSaleExResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RegisterSaleExResult;
        
        public RegisterSaleExResponseBody() {
        }
        
        public RegisterSaleExResponseBody(string RegisterSaleExResult) {
            this.RegisterSaleExResult = RegisterSaleExResult;
        }
    }
}

#pragma warning restore 1591
