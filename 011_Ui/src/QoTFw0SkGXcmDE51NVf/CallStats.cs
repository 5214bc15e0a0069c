namespace QoTFw0SkGXcmDE51NVf
{
    internal class CallStats
    {
        internal enum stack_depths
        {
        }
    }
}
