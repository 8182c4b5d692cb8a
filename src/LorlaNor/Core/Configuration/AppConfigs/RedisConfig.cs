/*
 * Process-wide static Redis connection values with public setters; Port reads 0 until it is
 * assigned.
 */
namespace LorlaNor.Core.Configuration.AppConfigs
{
    public static class RedisConfig
    {
        public static string Host
        {
            get; set;
        }
        public static int Port
        {
            get; set;
        }
        public static string Pass
        {
            get; set;
        }
    }
}
