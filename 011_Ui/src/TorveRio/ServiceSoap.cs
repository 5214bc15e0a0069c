namespace TorveRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "TorveRio.ServiceSoap")]
    public interface ServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SelectTelneRoHand", ReplyAction = "*")]
        SelectValreZoCalcHandResponse SelectValreZoCalcHand(SelectValreZoCalcHandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SaveTelneRoHand", ReplyAction = "*")]
        SaveValreZoCalcHandResponse SaveValreZoCalcHand(SaveValreZoCalcHandRequest request);
    }
}
