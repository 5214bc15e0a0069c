using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

// The message and data contracts of the AuthUpdate service that Reference.cs and AuthUpdateSoap.cs name.
namespace RennoRio.Business.ServiceReference1
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public class NoteDefinition
    {
        [DataMember(Order = 0)] public long ID { get; set; }
        [DataMember(Order = 1)] public string Name { get; set; }
        [DataMember(Order = 2)] public string Description { get; set; }
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class NoteDefinitionXML
    {
        [DataMember(Order = 0)] public long ID { get; set; }
        [DataMember(Order = 1)] public string XML { get; set; }
    }

    [CollectionDataContract(Name = "ArrayOfLong", Namespace = "http://tempuri.org/", ItemName = "long")]
    public class ArrayOfLong : List<long> { }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class DefinitionTag
    {
        [DataMember(Order = 0)] public long ID { get; set; }
        [DataMember(Order = 1)] public string Name { get; set; }
        [DataMember(Order = 2)] public long TagTypeID { get; set; }
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class DefinitionTagType
    {
        [DataMember(Order = 0)] public long ID { get; set; }
        [DataMember(Order = 1)] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class UpdateData
    {
        [DataMember(Order = 0)] public bool IsAuthorized { get; set; }
        [DataMember(Order = 1)] public string Message { get; set; }
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class UpdateData2 : UpdateData
    {
        [DataMember(Order = 2)] public string LatestVersion { get; set; }
    }

    // The stakes a coaching pack is licensed for (0 when none).
    [DataContract(Namespace = "http://tempuri.org/")]
    public class StakePermissions
    {
        [DataMember(Order = 0)] public decimal CashBigBlind { get; set; }
        [DataMember(Order = 1)] public decimal TournamentBuyin { get; set; }
    }

    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeRequestBody { [DataMember(Order = 0)] public Guid applicationID; [DataMember(Order = 1)] public string version; [DataMember(Order = 2)] public string profile; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeResponseBody { [DataMember(Order = 0)] public UpdateData AuthorizeResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeDorbeRexRequestBody { [DataMember(Order = 0)] public Guid applicationID; [DataMember(Order = 1)] public string version; [DataMember(Order = 2)] public string profile; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeDorbeRexResponseBody { [DataMember(Order = 0)] public UpdateData2 AuthorizeDorbeRexResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class CheckForNewDorbeRexVersionRequestBody { [DataMember(Order = 0)] public string version; }
    [DataContract(Namespace = "http://tempuri.org/")] public class CheckForNewDorbeRexVersionResponseBody { [DataMember(Order = 0)] public bool CheckForNewDorbeRexVersionResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeDorbeRex2RequestBody { [DataMember(Order = 0)] public string applicationID; [DataMember(Order = 1)] public string version; [DataMember(Order = 2)] public string profile; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeDorbeRex2ResponseBody { [DataMember(Order = 0)] public UpdateData2 AuthorizeDorbeRex2Result; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeRangeMeisterRequestBody { [DataMember(Order = 0)] public Guid applicationID; [DataMember(Order = 1)] public string version; [DataMember(Order = 2)] public string profile; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeRangeMeisterResponseBody { [DataMember(Order = 0)] public UpdateData AuthorizeRangeMeisterResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class RequestLicenseViaEmailRequestBody { [DataMember(Order = 0)] public string emailAddress; }
    [DataContract(Namespace = "http://tempuri.org/")] public class SendHandErrorsRequestBody { [DataMember(Order = 0)] public string errors; [DataMember(Order = 1)] public string culture; }
    [DataContract(Namespace = "http://tempuri.org/")] public class SendHandErrorsExRequestBody { [DataMember(Order = 0)] public string licenseKey; [DataMember(Order = 1)] public string emailAddress; [DataMember(Order = 2)] public string description; [DataMember(Order = 3)] public string errors; }
    [DataContract(Namespace = "http://tempuri.org/")] public class GetNoteDefinitionsXmlResponseBody { [DataMember(Order = 0)] public NoteDefinitionXML[] GetNoteDefinitionsXmlResult; }
    [DataContract] public class GetDigestListingRequestBody { }
    [DataContract] public class GetAllDefinitionTagsRequestBody { }
    [DataContract(Namespace = "http://tempuri.org/")] public class GetAllDefinitionTagsResponseBody { [DataMember(Order = 0)] public DefinitionTag[] GetAllDefinitionTagsResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class GetAllDefinitionTagTypesResponseBody { [DataMember(Order = 0)] public DefinitionTagType[] GetAllDefinitionTagTypesResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class SetHmAppSaleResponseBody { [DataMember(Order = 0)] public bool SetHmAppSaleResult; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeCoachingPack3RequestBody { [DataMember(Order = 0)] public string licenseKey; [DataMember(Order = 1)] public int packID; }
    [DataContract(Namespace = "http://tempuri.org/")] public class AuthorizeCoachingPack3ResponseBody { [DataMember(Order = 0)] public StakePermissions AuthorizeCoachingPack3Result; }

    [MessageContract(IsWrapped = false)] public class AuthorizeRequest { [MessageBodyMember(Name = "Authorize", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeResponse { [MessageBodyMember(Name = "AuthorizeResponse", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeDorbeRexRequest { [MessageBodyMember(Name = "AuthorizeDorbeRex", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeDorbeRexRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeDorbeRexResponse { [MessageBodyMember(Name = "AuthorizeDorbeRexResponse", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeDorbeRexResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class CheckForNewDorbeRexVersionRequest { [MessageBodyMember(Name = "CheckForNewDorbeRexVersion", Namespace = "http://tempuri.org/", Order = 0)] public CheckForNewDorbeRexVersionRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class CheckForNewDorbeRexVersionResponse { [MessageBodyMember(Name = "CheckForNewDorbeRexVersionResponse", Namespace = "http://tempuri.org/", Order = 0)] public CheckForNewDorbeRexVersionResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeDorbeRex2Request { [MessageBodyMember(Name = "AuthorizeDorbeRex2", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeDorbeRex2RequestBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeDorbeRex2Response { [MessageBodyMember(Name = "AuthorizeDorbeRex2Response", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeDorbeRex2ResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeRangeMeisterRequest { [MessageBodyMember(Name = "AuthorizeRangeMeister", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeRangeMeisterRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeRangeMeisterResponse { [MessageBodyMember(Name = "AuthorizeRangeMeisterResponse", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeRangeMeisterResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class RequestLicenseViaEmailRequest { [MessageBodyMember(Name = "RequestLicenseViaEmail", Namespace = "http://tempuri.org/", Order = 0)] public RequestLicenseViaEmailRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class RequestLicenseViaEmailResponse { }
    [MessageContract(IsWrapped = false)] public class SendHandErrorsResponse { }
    [MessageContract(IsWrapped = false)] public class SendHandErrorsExRequest { [MessageBodyMember(Name = "SendHandErrorsEx", Namespace = "http://tempuri.org/", Order = 0)] public SendHandErrorsExRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class SendHandErrorsExResponse { }
    [MessageContract(IsWrapped = false)] public class GetNoteDefinitionsByPokerGameRequest { [MessageBodyMember(Name = "GetNoteDefinitionsByPokerGame", Namespace = "http://tempuri.org/", Order = 0)] public GetNoteDefinitionsByPokerGameRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class GetNoteDefinitionsXmlResponse { [MessageBodyMember(Name = "GetNoteDefinitionsXmlResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetNoteDefinitionsXmlResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class GetDigestListingResponse { [MessageBodyMember(Name = "GetDigestListingResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetDigestListingResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class GetAllDefinitionTagsResponse { [MessageBodyMember(Name = "GetAllDefinitionTagsResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetAllDefinitionTagsResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class GetAllDefinitionTagTypesRequest { [MessageBodyMember(Name = "GetAllDefinitionTagTypes", Namespace = "http://tempuri.org/", Order = 0)] public GetAllDefinitionTagTypesRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class SetHmAppSaleRequest { [MessageBodyMember(Name = "SetHmAppSale", Namespace = "http://tempuri.org/", Order = 0)] public SetHmAppSaleRequestBody Body; }
    [MessageContract(IsWrapped = false)] public class SetHmAppSaleResponse { [MessageBodyMember(Name = "SetHmAppSaleResponse", Namespace = "http://tempuri.org/", Order = 0)] public SetHmAppSaleResponseBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeCoachingPack3Request { [MessageBodyMember(Name = "AuthorizeCoachingPack3", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeCoachingPack3RequestBody Body; }
    [MessageContract(IsWrapped = false)] public class AuthorizeCoachingPack3Response { [MessageBodyMember(Name = "AuthorizeCoachingPack3Response", Namespace = "http://tempuri.org/", Order = 0)] public AuthorizeCoachingPack3ResponseBody Body; }

    public partial class AuthUpdateSoapClient
    {
        AuthorizeCoachingPack3Response AuthUpdateSoap.AuthorizeCoachingPack3(AuthorizeCoachingPack3Request request) { return Channel.AuthorizeCoachingPack3(request); }

        // Asks the service which stakes the licence key may use the coaching pack at.
        public StakePermissions AuthorizeCoachingPack3(string licenseKey, int packID)
        {
            var request = new AuthorizeCoachingPack3Request { Body = new AuthorizeCoachingPack3RequestBody { licenseKey = licenseKey, packID = packID } };
            return ((AuthUpdateSoap)this).AuthorizeCoachingPack3(request).Body.AuthorizeCoachingPack3Result;
        }
    }
}
