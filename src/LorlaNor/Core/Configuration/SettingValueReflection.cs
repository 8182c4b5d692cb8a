/*
 * Lets callers that hold only a property's Type recognise the setting wrappers, build one from a
 * raw string, read its Raw or Value, and await a grid wrapper's load. Members are looked up by
 * name at call time.
 */
using System.Reflection;

namespace LorlaNor.Core.Configuration;

// SettingValue<T> / SingleSelectSettingValue wrapper'larinin reflection helper'i.
public static class SettingValueReflection
{
    // Wrapper sinif mi? (generic SettingValue<T> ya da plain SingleSelectSettingValue)
    public static bool IsSettingValueType(Type type)
        => type == typeof(SingleSelectSettingValue)
        || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(SettingValue<>));

    public static bool IsDataGridSettingValueType(Type type)
        => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(DataGridSettingValue<>);

    /// <summary>
    /// IsAnySettingValueType leaves this check out, so button settings fall outside the wrapper
    /// family.
    /// </summary>
    public static bool IsButtonSettingValueType(Type type)
        => type == typeof(ButtonSettingValue);

    // Wrapper ailesinden herhangi biri mi?
    public static bool IsAnySettingValueType(Type type)
        => IsSettingValueType(type) || IsDataGridSettingValueType(type);

    // Ham string'i wrapper'in Raw property'sine basar.
    public static object CreateWithRaw(Type settingValueType, string raw)
    {
        // Requires a public parameterless constructor; the fresh wrapper has not converted
        // anything yet, so conversion waits until Value is read.
        var instance = Activator.CreateInstance(settingValueType);
        RawProperty(settingValueType).SetValue(instance, raw);
        return instance;
    }

    public static string GetRaw(Type settingValueType, object wrapper)
        => (string)RawProperty(settingValueType).GetValue(wrapper);

    /// <summary>
    /// Reading Value runs the wrapper's lazy conversion, so a conversion error surfaces here
    /// wrapped in TargetInvocationException.
    /// </summary>
    public static object GetValue(Type settingValueType, object wrapper)
        => ValueProperty(settingValueType).GetValue(wrapper);

    // DataGridSettingValue<T>.GetAsync() — parametresiz Task<List<..>> doner.
    public static async Task<object> InvokeDataGridGetAsync(Type dataGridSettingValueType, object wrapper)
    {
        var method = dataGridSettingValueType.GetMethod("GetAsync")!;
        // Cast to non-generic Task so it can be awaited without knowing the grid model type.
        var task = (Task)method.Invoke(wrapper, null)!;
        await task.ConfigureAwait(false);
        // Once the task is awaited, Result returns the List<T> without blocking; it is fetched by
        // name because T is unknown here.
        return task.GetType().GetProperty(nameof(Task<object>.Result))!.GetValue(task);
    }

    private static PropertyInfo RawProperty(Type settingValueType)
        => settingValueType.GetProperty(nameof(SettingValue<object>.Raw))!;

    private static PropertyInfo ValueProperty(Type settingValueType)
        => settingValueType.GetProperty(nameof(SettingValue<object>.Value))!;
}
