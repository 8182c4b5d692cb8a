namespace LorlaNor.Core.Infrastructure;

/// <summary>
/// Specifies the scope of notification.
/// </summary>
public enum NotificationScope
{
    /// <summary>
    /// No specific scope is defined.
    /// </summary>
    None = 0,

    /// <summary>
    /// Represents a setting group detail within a system setting group.
    /// </summary>
    [NotificationScopeDisplay("SystemSettingGroupSettingDetail", "GetSourceSettingGroupDetails")]
    SystemSettingGroupSettingDetail = 1,
}
