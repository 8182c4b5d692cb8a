/*
 * Root model that maps the JSON "form" key to a Form through System.Text.Json.
 */
using System.Text.Json.Serialization;


namespace LorlaNor.Core.DynamicForm.Models;

public class DynamicForm
{
    [JsonPropertyName("form")] public Form Form { get; set; }
}
