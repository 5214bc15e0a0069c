namespace DorbeRex.HM2Update.ServiceReference1 {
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
        public DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameResponseBody Body;
        
        public GetNoteDefinitionsByPokerGameResponse() {
        }
        
        public GetNoteDefinitionsByPokerGameResponse(DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetNoteDefinitionsXmlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetNoteDefinitionsXml", Order=0)]
        public DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequestBody Body;
        
        public GetNoteDefinitionsXmlRequest() {
        }
        
        public GetNoteDefinitionsXmlRequest(DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDigestListingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetDigestListing", Order=0)]
        public DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequestBody Body;
        
        public GetDigestListingRequest() {
        }
        
        public GetDigestListingRequest(DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllDefinitionTagsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetAllDefinitionTags", Order=0)]
        public DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequestBody Body;
        
        public GetAllDefinitionTagsRequest() {
        }
        
        public GetAllDefinitionTagsRequest(DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllDefinitionTagTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="GetAllDefinitionTagTypesResponse", Order=0)]
        public DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesResponseBody Body;
        
        public GetAllDefinitionTagTypesResponse() {
        }
        
        public GetAllDefinitionTagTypesResponse(DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuthUpdateSoapClient : System.ServiceModel.ClientBase<DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap>, DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap {
        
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
        DorbeRex.HM2Update.ServiceReference1.AuthorizeResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.Authorize(DorbeRex.HM2Update.ServiceReference1.AuthorizeRequest request) {
            return base.Channel.Authorize(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.UpdateData Authorize(System.Guid applicationID, string version, string profile) {
            DorbeRex.HM2Update.ServiceReference1.AuthorizeRequest inValue = new DorbeRex.HM2Update.ServiceReference1.AuthorizeRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.AuthorizeRequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            DorbeRex.HM2Update.ServiceReference1.AuthorizeResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).Authorize(inValue);
            return retVal.Body.AuthorizeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.AuthorizeDorbeRex(DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexRequest request) {
            return base.Channel.AuthorizeDorbeRex(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.UpdateData2 AuthorizeDorbeRex(System.Guid applicationID, string version, string profile) {
            DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexRequest inValue = new DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexRequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).AuthorizeDorbeRex(inValue);
            return retVal.Body.AuthorizeDorbeRexResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.CheckForNewDorbeRexVersion(DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionRequest request) {
            return base.Channel.CheckForNewDorbeRexVersion(request);
        }
        
        public bool CheckForNewDorbeRexVersion(string version) {
            DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionRequest inValue = new DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionRequestBody();
            inValue.Body.version = version;
            DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).CheckForNewDorbeRexVersion(inValue);
            return retVal.Body.CheckForNewDorbeRexVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Response DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.AuthorizeDorbeRex2(DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Request request) {
            return base.Channel.AuthorizeDorbeRex2(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.UpdateData2 AuthorizeDorbeRex2(string applicationID, string version, string profile) {
            DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Request inValue = new DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Request();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2RequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Response retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).AuthorizeDorbeRex2(inValue);
            return retVal.Body.AuthorizeDorbeRex2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.AuthorizeRangeMeister(DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterRequest request) {
            return base.Channel.AuthorizeRangeMeister(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.UpdateData AuthorizeRangeMeister(System.Guid applicationID, string version, string profile) {
            DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterRequest inValue = new DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterRequestBody();
            inValue.Body.applicationID = applicationID;
            inValue.Body.version = version;
            inValue.Body.profile = profile;
            DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).AuthorizeRangeMeister(inValue);
            return retVal.Body.AuthorizeRangeMeisterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.RequestLicenseViaEmail(DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailRequest request) {
            return base.Channel.RequestLicenseViaEmail(request);
        }
        
        public void RequestLicenseViaEmail(string emailAddress) {
            DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailRequest inValue = new DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailRequestBody();
            inValue.Body.emailAddress = emailAddress;
            DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).RequestLicenseViaEmail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.SendHandErrorsResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.SendHandErrors(DorbeRex.HM2Update.ServiceReference1.SendHandErrorsRequest request) {
            return base.Channel.SendHandErrors(request);
        }
        
        public void SendHandErrors(string errors, string culture) {
            DorbeRex.HM2Update.ServiceReference1.SendHandErrorsRequest inValue = new DorbeRex.HM2Update.ServiceReference1.SendHandErrorsRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.SendHandErrorsRequestBody();
            inValue.Body.errors = errors;
            inValue.Body.culture = culture;
            DorbeRex.HM2Update.ServiceReference1.SendHandErrorsResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).SendHandErrors(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.SendHandErrorsEx(DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExRequest request) {
            return base.Channel.SendHandErrorsEx(request);
        }
        
        public void SendHandErrorsEx(string licenseKey, string emailAddress, string description, string errors) {
            DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExRequest inValue = new DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.emailAddress = emailAddress;
            inValue.Body.description = description;
            inValue.Body.errors = errors;
            DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).SendHandErrorsEx(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.GetNoteDefinitionsByPokerGame(DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameRequest request) {
            return base.Channel.GetNoteDefinitionsByPokerGame(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.NoteDefinition[] GetNoteDefinitionsByPokerGame(long pokerGameID) {
            DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameRequest inValue = new DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameRequestBody();
            inValue.Body.pokerGameID = pokerGameID;
            DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).GetNoteDefinitionsByPokerGame(inValue);
            return retVal.Body.GetNoteDefinitionsByPokerGameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.GetNoteDefinitionsXml(DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequest request) {
            return base.Channel.GetNoteDefinitionsXml(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.NoteDefinitionXML[] GetNoteDefinitionsXml(ArrayOfLong IDs) {
            DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequest inValue = new DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequestBody();
            inValue.Body.IDs = IDs;
            DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).GetNoteDefinitionsXml(inValue);
            return retVal.Body.GetNoteDefinitionsXmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.GetDigestListingResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.GetDigestListing(DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequest request) {
            return base.Channel.GetDigestListing(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.NoteDefinition[] GetDigestListing() {
            DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequest inValue = new DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequestBody();
            DorbeRex.HM2Update.ServiceReference1.GetDigestListingResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).GetDigestListing(inValue);
            return retVal.Body.GetDigestListingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.GetAllDefinitionTags(DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequest request) {
            return base.Channel.GetAllDefinitionTags(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.DefinitionTag[] GetAllDefinitionTags() {
            DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequest inValue = new DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequestBody();
            DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).GetAllDefinitionTags(inValue);
            return retVal.Body.GetAllDefinitionTagsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.GetAllDefinitionTagTypes(DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesRequest request) {
            return base.Channel.GetAllDefinitionTagTypes(request);
        }
        
        public DorbeRex.HM2Update.ServiceReference1.DefinitionTagType[] GetAllDefinitionTagTypes() {
            DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesRequest inValue = new DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesRequestBody();
            DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).GetAllDefinitionTagTypes(inValue);
            return retVal.Body.GetAllDefinitionTagTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleResponse DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap.SetHmAppSale(DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleRequest request) {
            return base.Channel.SetHmAppSale(request);
        }
        
        public bool SetHmAppSale(string accessCode, decimal amount, string emailAddress) {
            DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleRequest inValue = new DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleRequest();
            inValue.Body = new DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleRequestBody();
            inValue.Body.accessCode = accessCode;
            inValue.Body.amount = amount;
            inValue.Body.emailAddress = emailAddress;
            DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleResponse retVal = ((DorbeRex.HM2Update.ServiceReference1.AuthUpdateSoap)(this)).SetHmAppSale(inValue);
            return retVal.Body.SetHmAppSaleResult;
        }
    }
}
