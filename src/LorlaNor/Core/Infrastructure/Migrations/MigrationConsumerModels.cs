namespace LorlaNor.Core.Infrastructure.Migrations;

/// <summary>
/// Metadados de uma coluna do schema PostgreSQL.
/// </summary>
public sealed class ColumnMetadata
{
    public string ColumnName     { get; set; } = null!;
    /// <summary>
    /// PostgreSQL type name as it appears in the catalog; PgCastHelper turns it into a parameter
    /// cast.
    /// </summary>
    public string UdtName        { get; set; } = null!;
}

/// <summary>
/// Schema completo de uma tabela: metadados de colunas + coluna PK.
/// </summary>
public sealed class TableSchemaInfo
{
    public Dictionary<string, ColumnMetadata> Columns       { get; set; } = new();
    /// <summary>
    /// Null when the table has no primary key column.
    /// </summary>
    public string?                            PrimaryKeyColumn { get; set; }
}

/// <summary>Resultado de build de SQL de reconciliação.</summary>
public sealed class ApplyCommand
{
    public string                   Sql        { get; set; } = null!;
    /// <summary>
    /// Values keyed by the parameter names used inside Sql.
    /// </summary>
    public Dictionary<string, object?> Parameters { get; set; } = new();
}
