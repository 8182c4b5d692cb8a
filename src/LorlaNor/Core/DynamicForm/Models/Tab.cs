namespace LorlaNor.Core.DynamicForm.Models;

/// <summary>
/// One tab of a dynamic form.
/// </summary>
public class Tab
{
}

/// <summary>
/// One item of a dynamic form, such as a data grid.
/// </summary>
public class Item
{
}
