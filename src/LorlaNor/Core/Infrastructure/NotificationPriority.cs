namespace LorlaNor.Core.Infrastructure;

/// <summary>
/// Specifies the priority of a notification.
/// </summary>
public enum NotificationPriority
{
    /// <summary>
    /// Indicates a critical priority.
    /// </summary>
    Critical = 0,

    /// <summary>
    /// Indicates a warning priority.
    /// </summary>
    Warning = 1,

    /// <summary>
    /// Indicates an information priority.
    /// </summary>
    Information = 2,
}
