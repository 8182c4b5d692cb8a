/*
 * Declares one asynchronous operation that maps a source object onto a target and yields the
 * target's type.
 */
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace LorlaNor.Core.Helper;

public interface IMappingEngine
{
    public Task<TargetModelType> MapAndFill<TSourceModelType, TargetModelType>(string descriptonParameter, TSourceModelType source, TargetModelType target);
}
