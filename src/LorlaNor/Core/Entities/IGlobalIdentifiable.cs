/*
 * Gives implementers a readable and settable Guid that can hold null.
 */
using System;

namespace LorlaNor.Core.Entities
{
    public interface IGlobalIdentifiable
    {
        public Guid? GlobalID { get; set; }
    }
}
