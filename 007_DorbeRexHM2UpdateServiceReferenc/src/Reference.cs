namespace RennoRio.Business.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNoteDefinitionsByPokerGameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long pokerGameID;
        
        public GetNoteDefinitionsByPokerGameRequestBody() {
        }
        
        public GetNoteDefinitionsByPokerGameRequestBody(long pokerGameID) {
            this.pokerGameID = pokerGameID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNoteDefinitionsByPokerGameResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NoteDefinition[] GetNoteDefinitionsByPokerGameResult;
        
        public GetNoteDefinitionsByPokerGameResponseBody() {
        }
        
        public GetNoteDefinitionsByPokerGameResponseBody(NoteDefinition[] GetNoteDefinitionsByPokerGameResult) {
            this.GetNoteDefinitionsByPokerGameResult = GetNoteDefinitionsByPokerGameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNoteDefinitionsXmlRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfLong IDs;
        
        public GetNoteDefinitionsXmlRequestBody() {
        }
        
        public GetNoteDefinitionsXmlRequestBody(ArrayOfLong IDs) {
            this.IDs = IDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDigestListingResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NoteDefinition[] GetDigestListingResult;
        
        public GetDigestListingResponseBody() {
        }
        
        public GetDigestListingResponseBody(NoteDefinition[] GetDigestListingResult) {
            this.GetDigestListingResult = GetDigestListingResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetAllDefinitionTagTypesRequestBody {
        
        public GetAllDefinitionTagTypesRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetHmAppSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string accessCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public decimal amount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string emailAddress;
        
        public SetHmAppSaleRequestBody() {
        }
        
        public SetHmAppSaleRequestBody(string accessCode, decimal amount, string emailAddress) {
            this.accessCode = accessCode;
            this.amount = amount;
            this.emailAddress = emailAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetNoteDefinitionsByPokerGameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetNoteDefinitionsByPokerGameResponse", Order=0)]
        public RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameResponseBody Body;
        
        public GetNoteDefinitionsByPokerGameResponse() {
        }
        
        public GetNoteDefinitionsByPokerGameResponse(RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetNoteDefinitionsXmlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetNoteDefinitionsXml", Order=0)]
        public RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequestBody Body;
        
        public GetNoteDefinitionsXmlRequest() {
        }
        
        public GetNoteDefinitionsXmlRequest(RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDigestListingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetDigestListing", Order=0)]
        public RennoRio.Business.ServiceReference1.GetDigestListingRequestBody Body;
        
        public GetDigestListingRequest() {
        }
        
        public GetDigestListingRequest(RennoRio.Business.ServiceReference1.GetDigestListingRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllDefinitionTagsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetAllDefinitionTags", Order=0)]
        public RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequestBody Body;
        
        public GetAllDefinitionTagsRequest() {
        }
        
        public GetAllDefinitionTagsRequest(RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllDefinitionTagTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetAllDefinitionTagTypesResponse", Order=0)]
        public RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesResponseBody Body;
        
        public GetAllDefinitionTagTypesResponse() {
        }
        
        public GetAllDefinitionTagTypesResponse(RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuthUpdateSoapClient : System.ServiceModel.ClientBase<RennoRio.Business.ServiceReference1.AuthUpdateSoap>, RennoRio.Business.ServiceReference1.AuthUpdateSoap {
        
        public AuthUpdateSoapClient() {
        }
        
        public AuthUpdateSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthUpdateSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthUpdateSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthUpdateSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.AuthorizeResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.Authorize(RennoRio.Business.ServiceReference1.AuthorizeRequest request) {
            return base.Channel.Authorize(request);
        }
        
        public RennoRio.Business.ServiceReference1.UpdateData Authorize(System.Guid applicationID, string version, string profile) {
            RennoRio.Business.ServiceReference1.AuthorizeRequest inValue = new RennoRio.Business.ServiceReference1.AuthorizeRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.AuthorizeRequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            RennoRio.Business.ServiceReference1.AuthorizeResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).Authorize(inValue);
            return retVal.Body.AuthorizeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.AuthorizeDorbeRexResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.AuthorizeDorbeRex(RennoRio.Business.ServiceReference1.AuthorizeDorbeRexRequest request) {
            return base.Channel.AuthorizeDorbeRex(request);
        }
        
        public RennoRio.Business.ServiceReference1.UpdateData2 AuthorizeDorbeRex(System.Guid applicationID, string version, string profile) {
            RennoRio.Business.ServiceReference1.AuthorizeDorbeRexRequest inValue = new RennoRio.Business.ServiceReference1.AuthorizeDorbeRexRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.AuthorizeDorbeRexRequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            RennoRio.Business.ServiceReference1.AuthorizeDorbeRexResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).AuthorizeDorbeRex(inValue);
            return retVal.Body.AuthorizeDorbeRexResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.CheckForNewDorbeRexVersion(RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionRequest request) {
            return base.Channel.CheckForNewDorbeRexVersion(request);
        }
        
        public bool CheckForNewDorbeRexVersion(string version) {
            RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionRequest inValue = new RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionRequestBody();
            inValue.Body.version = version;
            RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).CheckForNewDorbeRexVersion(inValue);
            return retVal.Body.CheckForNewDorbeRexVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Response RennoRio.Business.ServiceReference1.AuthUpdateSoap.AuthorizeDorbeRex2(RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Request request) {
            return base.Channel.AuthorizeDorbeRex2(request);
        }
        
        public RennoRio.Business.ServiceReference1.UpdateData2 AuthorizeDorbeRex2(string applicationID, string version, string profile) {
            RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Request inValue = new RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Request();
            inValue.Body = new RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2RequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Response retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).AuthorizeDorbeRex2(inValue);
            return retVal.Body.AuthorizeDorbeRex2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.AuthorizeRangeMeister(RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterRequest request) {
            return base.Channel.AuthorizeRangeMeister(request);
        }
        
        public RennoRio.Business.ServiceReference1.UpdateData AuthorizeRangeMeister(System.Guid applicationID, string version, string profile) {
            RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterRequest inValue = new RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterRequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).AuthorizeRangeMeister(inValue);
            return retVal.Body.AuthorizeRangeMeisterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.RequestLicenseViaEmailResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.RequestLicenseViaEmail(RennoRio.Business.ServiceReference1.RequestLicenseViaEmailRequest request) {
            return base.Channel.RequestLicenseViaEmail(request);
        }
        
        public void RequestLicenseViaEmail(string emailAddress) {
            RennoRio.Business.ServiceReference1.RequestLicenseViaEmailRequest inValue = new RennoRio.Business.ServiceReference1.RequestLicenseViaEmailRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.RequestLicenseViaEmailRequestBody();
            inValue.Body.emailAddress = emailAddress;
            RennoRio.Business.ServiceReference1.RequestLicenseViaEmailResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).RequestLicenseViaEmail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.SendHandErrorsResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.SendHandErrors(RennoRio.Business.ServiceReference1.SendHandErrorsRequest request) {
            return base.Channel.SendHandErrors(request);
        }
        
        public void SendHandErrors(string errors, string culture) {
            RennoRio.Business.ServiceReference1.SendHandErrorsRequest inValue = new RennoRio.Business.ServiceReference1.SendHandErrorsRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.SendHandErrorsRequestBody();
            inValue.Body.errors = errors;
            inValue.Body.culture = culture;
            RennoRio.Business.ServiceReference1.SendHandErrorsResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).SendHandErrors(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.SendHandErrorsExResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.SendHandErrorsEx(RennoRio.Business.ServiceReference1.SendHandErrorsExRequest request) {
            return base.Channel.SendHandErrorsEx(request);
        }
        
        public void SendHandErrorsEx(string licenseKey, string emailAddress, string description, string errors) {
            RennoRio.Business.ServiceReference1.SendHandErrorsExRequest inValue = new RennoRio.Business.ServiceReference1.SendHandErrorsExRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.SendHandErrorsExRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.emailAddress = emailAddress;
            inValue.Body.description = description;
            inValue.Body.errors = errors;
            RennoRio.Business.ServiceReference1.SendHandErrorsExResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).SendHandErrorsEx(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.GetNoteDefinitionsByPokerGame(RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameRequest request) {
            return base.Channel.GetNoteDefinitionsByPokerGame(request);
        }
        
        public RennoRio.Business.ServiceReference1.NoteDefinition[] GetNoteDefinitionsByPokerGame(long pokerGameID) {
            RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameRequest inValue = new RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameRequestBody();
            inValue.Body.pokerGameID = pokerGameID;
            RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).GetNoteDefinitionsByPokerGame(inValue);
            return retVal.Body.GetNoteDefinitionsByPokerGameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.GetNoteDefinitionsXml(RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequest request) {
            return base.Channel.GetNoteDefinitionsXml(request);
        }
        
        public RennoRio.Business.ServiceReference1.NoteDefinitionXML[] GetNoteDefinitionsXml(ArrayOfLong IDs) {
            RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequest inValue = new RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequestBody();
            inValue.Body.IDs = IDs;
            RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).GetNoteDefinitionsXml(inValue);
            return retVal.Body.GetNoteDefinitionsXmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.GetDigestListingResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.GetDigestListing(RennoRio.Business.ServiceReference1.GetDigestListingRequest request) {
            return base.Channel.GetDigestListing(request);
        }
        
        public RennoRio.Business.ServiceReference1.NoteDefinition[] GetDigestListing() {
            RennoRio.Business.ServiceReference1.GetDigestListingRequest inValue = new RennoRio.Business.ServiceReference1.GetDigestListingRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.GetDigestListingRequestBody();
            RennoRio.Business.ServiceReference1.GetDigestListingResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).GetDigestListing(inValue);
            return retVal.Body.GetDigestListingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.GetAllDefinitionTagsResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.GetAllDefinitionTags(RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequest request) {
            return base.Channel.GetAllDefinitionTags(request);
        }
        
        public RennoRio.Business.ServiceReference1.DefinitionTag[] GetAllDefinitionTags() {
            RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequest inValue = new RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequestBody();
            RennoRio.Business.ServiceReference1.GetAllDefinitionTagsResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).GetAllDefinitionTags(inValue);
            return retVal.Body.GetAllDefinitionTagsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.GetAllDefinitionTagTypes(RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesRequest request) {
            return base.Channel.GetAllDefinitionTagTypes(request);
        }
        
        public RennoRio.Business.ServiceReference1.DefinitionTagType[] GetAllDefinitionTagTypes() {
            RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesRequest inValue = new RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesRequestBody();
            RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).GetAllDefinitionTagTypes(inValue);
            return retVal.Body.GetAllDefinitionTagTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RennoRio.Business.ServiceReference1.SetHmAppSaleResponse RennoRio.Business.ServiceReference1.AuthUpdateSoap.SetHmAppSale(RennoRio.Business.ServiceReference1.SetHmAppSaleRequest request) {
            return base.Channel.SetHmAppSale(request);
        }
        
        public bool SetHmAppSale(string accessCode, decimal amount, string emailAddress) {
            RennoRio.Business.ServiceReference1.SetHmAppSaleRequest inValue = new RennoRio.Business.ServiceReference1.SetHmAppSaleRequest();
            inValue.Body = new RennoRio.Business.ServiceReference1.SetHmAppSaleRequestBody();
            inValue.Body.accessCode = accessCode;
            inValue.Body.amount = amount;
            inValue.Body.emailAddress = emailAddress;
            RennoRio.Business.ServiceReference1.SetHmAppSaleResponse retVal = ((RennoRio.Business.ServiceReference1.AuthUpdateSoap)(this)).SetHmAppSale(inValue);
            return retVal.Body.SetHmAppSaleResult;
        }
    }
}
