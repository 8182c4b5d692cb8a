using LorlaNor.Abstract.Shared;

namespace LorlaNor.Core
{
    /// <summary>
    /// Label of an enum member or a document property. It lives in the root namespace so every
    /// file under LorlaNor.Core sees it without a using line.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class Display : Attribute
    {
        public Display(string name, int order = 0, SourceTypeEnum sourceType = SourceTypeEnum.Both)
        {
            Name = name;
            Order = order;
            SourceType = sourceType;
        }

        public string Name { get; }
        public int Order { get; }
        public SourceTypeEnum SourceType { get; }
        public string Description { get; set; }
    }
}
