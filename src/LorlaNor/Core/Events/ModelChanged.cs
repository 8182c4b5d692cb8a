/*
 * Event arguments that pair a changed property's name with the updated model.
 */
namespace LorlaNor.Core.Events;

public class ModelChanged<T>(string propertyName, T updatedModel) : EventArgs
{
    public string PropertyName { get; } = propertyName;

    public T UpdatedModel { get; } = updatedModel;
}
