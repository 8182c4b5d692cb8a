/*
 * Field-only attribute that attaches a path name and a controller name, both set once through the
 * primary constructor.
 */
namespace LorlaNor.Core.Infrastructure;

[AttributeUsage(AttributeTargets.Field)]
public sealed class NotificationScopeDisplayAttribute(string pathName, string controllerName) : System.Attribute
{
    public string PathName { get; } = pathName;
    public string ControllerName { get; } = controllerName;
}
