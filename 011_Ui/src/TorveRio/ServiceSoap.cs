namespace TorveRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "TorveRio.ServiceSoap")]
    public interface ServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SelectTelneRoHand", ReplyAction = "*")]
        SelectTelneRoHandResponse SelectTelneRoHand(SelectTelneRoHandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SaveTelneRoHand", ReplyAction = "*")]
        SaveTelneRoHandResponse SaveTelneRoHand(SaveTelneRoHandRequest request);
    }
}
