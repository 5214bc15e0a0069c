namespace DorbeRex.HM2Update.ServiceReference1 {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.AuthUpdateSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AuthUpdateSoap {
        
        // CODEGEN: Generating message contract since the operation Authorize is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Authorize", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeResponse Authorize(DorbeRex.HM2Update.ServiceReference1.AuthorizeRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthorizeDorbeRex is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeDorbeRex", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexResponse AuthorizeDorbeRex(DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRexRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckForNewDorbeRexVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckForNewDorbeRexVersion", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionResponse CheckForNewDorbeRexVersion(DorbeRex.HM2Update.ServiceReference1.CheckForNewDorbeRexVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthorizeDorbeRex2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeDorbeRex2", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Response AuthorizeDorbeRex2(DorbeRex.HM2Update.ServiceReference1.AuthorizeDorbeRex2Request request);
        
        // CODEGEN: Generating message contract since the operation AuthorizeRangeMeister is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeRangeMeister", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterResponse AuthorizeRangeMeister(DorbeRex.HM2Update.ServiceReference1.AuthorizeRangeMeisterRequest request);
        
        // CODEGEN: Generating message contract since the operation RequestLicenseViaEmail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RequestLicenseViaEmail", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailResponse RequestLicenseViaEmail(DorbeRex.HM2Update.ServiceReference1.RequestLicenseViaEmailRequest request);
        
        // CODEGEN: Generating message contract since the operation SendHandErrors is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendHandErrors", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.SendHandErrorsResponse SendHandErrors(DorbeRex.HM2Update.ServiceReference1.SendHandErrorsRequest request);
        
        // CODEGEN: Generating message contract since the operation SendHandErrorsEx is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendHandErrorsEx", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExResponse SendHandErrorsEx(DorbeRex.HM2Update.ServiceReference1.SendHandErrorsExRequest request);
        
        // CODEGEN: Generating message contract since the operation GetNoteDefinitionsByPokerGame is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoteDefinitionsByPokerGame", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameResponse GetNoteDefinitionsByPokerGame(DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsByPokerGameRequest request);
        
        // CODEGEN: Generating message contract since the operation GetNoteDefinitionsXml is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoteDefinitionsXml", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlResponse GetNoteDefinitionsXml(DorbeRex.HM2Update.ServiceReference1.GetNoteDefinitionsXmlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDigestListing is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDigestListing", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.GetDigestListingResponse GetDigestListing(DorbeRex.HM2Update.ServiceReference1.GetDigestListingRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAllDefinitionTags is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDefinitionTags", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsResponse GetAllDefinitionTags(DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAllDefinitionTagTypes is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDefinitionTagTypes", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesResponse GetAllDefinitionTagTypes(DorbeRex.HM2Update.ServiceReference1.GetAllDefinitionTagTypesRequest request);
        
        // CODEGEN: Generating message contract since the operation SetHmAppSale is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetHmAppSale", ReplyAction="*")]
        DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleResponse SetHmAppSale(DorbeRex.HM2Update.ServiceReference1.SetHmAppSaleRequest request);
    }
}
