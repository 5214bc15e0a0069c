namespace RennoRio.Business.ServiceReference1 {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.AuthUpdateSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AuthUpdateSoap {
        
        // CODEGEN: Generating message contract since the operation Authorize is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Authorize", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.AuthorizeResponse Authorize(RennoRio.Business.ServiceReference1.AuthorizeRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthorizeDorbeRex is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeDorbeRex", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.AuthorizeDorbeRexResponse AuthorizeDorbeRex(RennoRio.Business.ServiceReference1.AuthorizeDorbeRexRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckForNewDorbeRexVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckForNewDorbeRexVersion", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionResponse CheckForNewDorbeRexVersion(RennoRio.Business.ServiceReference1.CheckForNewDorbeRexVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthorizeDorbeRex2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeDorbeRex2", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Response AuthorizeDorbeRex2(RennoRio.Business.ServiceReference1.AuthorizeDorbeRex2Request request);
        
        // CODEGEN: Generating message contract since the operation AuthorizeRangeMeister is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeRangeMeister", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterResponse AuthorizeRangeMeister(RennoRio.Business.ServiceReference1.AuthorizeRangeMeisterRequest request);
        
        // CODEGEN: Generating message contract since the operation RequestLicenseViaEmail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RequestLicenseViaEmail", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.RequestLicenseViaEmailResponse RequestLicenseViaEmail(RennoRio.Business.ServiceReference1.RequestLicenseViaEmailRequest request);
        
        // CODEGEN: Generating message contract since the operation SendHandErrors is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendHandErrors", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.SendHandErrorsResponse SendHandErrors(RennoRio.Business.ServiceReference1.SendHandErrorsRequest request);
        
        // CODEGEN: Generating message contract since the operation SendHandErrorsEx is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendHandErrorsEx", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.SendHandErrorsExResponse SendHandErrorsEx(RennoRio.Business.ServiceReference1.SendHandErrorsExRequest request);
        
        // CODEGEN: Generating message contract since the operation GetNoteDefinitionsByPokerGame is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoteDefinitionsByPokerGame", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameResponse GetNoteDefinitionsByPokerGame(RennoRio.Business.ServiceReference1.GetNoteDefinitionsByPokerGameRequest request);
        
        // CODEGEN: Generating message contract since the operation GetNoteDefinitionsXml is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoteDefinitionsXml", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlResponse GetNoteDefinitionsXml(RennoRio.Business.ServiceReference1.GetNoteDefinitionsXmlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDigestListing is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDigestListing", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.GetDigestListingResponse GetDigestListing(RennoRio.Business.ServiceReference1.GetDigestListingRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAllDefinitionTags is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDefinitionTags", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.GetAllDefinitionTagsResponse GetAllDefinitionTags(RennoRio.Business.ServiceReference1.GetAllDefinitionTagsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAllDefinitionTagTypes is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDefinitionTagTypes", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesResponse GetAllDefinitionTagTypes(RennoRio.Business.ServiceReference1.GetAllDefinitionTagTypesRequest request);
        
        // CODEGEN: Generating message contract since the operation SetHmAppSale is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetHmAppSale", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.SetHmAppSaleResponse SetHmAppSale(RennoRio.Business.ServiceReference1.SetHmAppSaleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthorizeCoachingPack3", ReplyAction="*")]
        RennoRio.Business.ServiceReference1.AuthorizeCoachingPack3Response AuthorizeCoachingPack3(RennoRio.Business.ServiceReference1.AuthorizeCoachingPack3Request request);
    }
}
