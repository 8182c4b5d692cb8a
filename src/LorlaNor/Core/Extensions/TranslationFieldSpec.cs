/*
 * Pairs a translation entity type with a field name, and provides ready-made pairs for the project
 * name and project method name translation fields.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Extensions;

public readonly record struct TranslationFieldSpec(TranslationEntityType EntityType, string FieldName);

public static class ProjectTranslationFields
{
    /// <summary>
    /// nameof makes the field name follow the entity property at compile time if the property is
    /// renamed.
    /// </summary>
    public static readonly TranslationFieldSpec ProjectName = new(TranslationEntityType.Project, nameof(EntityModel.Internal.Project.ProjectName));
}

public static class ProjectMethodTranslationFields
{
    public static readonly TranslationFieldSpec ProjectMethodName = new(TranslationEntityType.ProjectMethod, nameof(EntityModel.Internal.ProjectMethod.ProjectMethodName));
}
