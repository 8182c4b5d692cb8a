namespace LorlaNor.Core.Configuration
{
    /// <summary>
    /// Marks a class whose properties form one group of system settings.
    /// </summary>
    public interface ISystemSetting
    {
    }
}
