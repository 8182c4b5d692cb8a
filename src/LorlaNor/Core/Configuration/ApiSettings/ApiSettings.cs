/*
 * Two small setting objects: a system-state string and a query-tools switch.
 */
namespace LorlaNor.Core.Configuration.ApiSettings
{
    public class ApiSettings : ISystemSetting
    {
        public string SystemState { get; set; }
    }

    public class ToolsSetting : ISystemSetting
    {
        public bool Query { get; set; }
    }
}
