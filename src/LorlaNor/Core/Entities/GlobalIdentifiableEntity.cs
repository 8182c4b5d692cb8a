/*
 * Base types that add creation and update audit stamps and a nullable global Guid to entities.
 */
namespace LorlaNor.Core.Entities;

public class IEntity
{
    public DateTime CreatedAt { get; set; }

    public int? CreateUserID { get; set; }

    public DateTime? UpdatedAt { get; set; }

    public int? UpdateUserID { get; set; }
}

public abstract class GlobalIdentifiableEntity : IEntity, IGlobalIdentifiable
{
    public Guid? GlobalID { get; set; }
}
