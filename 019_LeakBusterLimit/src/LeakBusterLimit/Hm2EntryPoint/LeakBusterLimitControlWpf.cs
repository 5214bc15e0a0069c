using System;

namespace LeakBusterLimit.Hm2EntryPoint
{
    // The edition's view in the host (a WPF wrapper there): hands replay requests on to the host's replayer.
    public class LeakBusterLimitControlWpf
    {
        internal static readonly LeakBusterLimitControlWpf Instance = new LeakBusterLimitControlWpf();
        public static Action<long> Replayer;

        public void ReplayHand2(long gameNumber)
        {
            Support.Logger.Log("Replay hand " + gameNumber);
            Replayer?.Invoke(gameNumber);
        }
    }
}
