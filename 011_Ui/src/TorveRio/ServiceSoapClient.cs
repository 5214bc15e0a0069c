using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TorveRio
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
    public class ServiceSoapClient : ClientBase<ServiceSoap>, ServiceSoap
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServiceSoapClient()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServiceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServiceSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[MethodImpl(MethodImplOptions.NoInlining)]
        
		SelectValreZoCalcHandResponse TorveRio.ServiceSoap.SelectValreZoCalcHand(SelectValreZoCalcHandRequest request)
		{
			return base.Channel.SelectValreZoCalcHand(request);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Hand SelectValreZoCalcHand(int handID)
		{
			return ((ServiceSoap)this).SelectValreZoCalcHand(new SelectValreZoCalcHandRequest { handID = handID }).SelectTelneRoHandResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[MethodImpl(MethodImplOptions.NoInlining)]
        SaveValreZoCalcHandResponse TorveRio.ServiceSoap.SaveValreZoCalcHand(SaveValreZoCalcHandRequest request)
		{
			return base.Channel.SaveValreZoCalcHand(request);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int SaveValreZoCalcHand(Hand hand)
		{
			return ((ServiceSoap)this).SaveValreZoCalcHand(new SaveValreZoCalcHandRequest { hand = hand }).SaveTelneRoHandResult;
		}
	}
}
