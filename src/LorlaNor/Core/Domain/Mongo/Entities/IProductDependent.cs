/*
 * Lets any implementing type expose a read-only product code.
 */
namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public interface IProductDependent
    {
        public string ProductCode { get; }
    }
}
