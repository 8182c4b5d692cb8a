/*
 * Form model whose JSON "tabs" array is read into a list of Tab.
 */
using System.Text.Json.Serialization;


namespace LorlaNor.Core.DynamicForm.Models;

public class Form
{
    [JsonPropertyName("tabs")] public List<Tab> Tabs { get; set; }
}
