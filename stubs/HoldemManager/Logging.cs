// Stand-in for the host program's logger (HoldemManager.Infrastructure.HMLogger): writes to the trace listeners.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace HoldemManager.Infrastructure
{
    public enum Feature { Database, HEADS_UP, PokerSites, SitNGoWizard }

    public class HMLogger
    {
        public static HMLogger Instance { get; } = new HMLogger();
        readonly Dictionary<string, DateTime> timers = new Dictionary<string, DateTime>();

        public void Log(string message) => Trace.WriteLine(message);
        public void Log(string message, Feature feature) => Trace.WriteLine(message, feature.ToString());
        public void Log(string message, string category) => Trace.WriteLine(message, category);
        public void Log(Exception ex) => Trace.WriteLine(ex.ToString(), "Exception");
        public void AssertEqual<T>(T a, T b, string message) { if (!Equals(a, b)) Log("Assert failed: " + message + " (" + a + " != " + b + ")"); }
        public void AssertGreaterThanOrEqual(int a, int b, string message) { if (a < b) Log("Assert failed: " + message + " (" + a + " < " + b + ")"); }
        public void AssertLessThanOrEqual(int a, int b, string message) { if (a > b) Log("Assert failed: " + message + " (" + a + " > " + b + ")"); }
        public void TimerStart(string name) { lock (timers) timers[name] = DateTime.Now; }
        public void TimerEnd(string name, string category)
        {
            DateTime start;
            lock (timers) if (!timers.TryGetValue(name, out start)) return; else timers.Remove(name);
            Log(name + ": " + (DateTime.Now - start).TotalMilliseconds.ToString("0") + " ms", category);
        }
    }
}

namespace HoldemManager.Infrastructure.Utilities.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class DisplayStringAttribute : Attribute
    {
        public DisplayStringAttribute(string value) { Value = value; }
        public string Value { get; }
    }
}
