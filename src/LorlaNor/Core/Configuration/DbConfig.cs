/*
 * Holds three separate connection strings, one per database, with no defaults or validation.
 */
namespace LorlaNor.Core.Configuration;

public class DbConfig
{
    public string ConnectionStringInternal { get; set; }
    public string ConnectionStringChecklist { get; set; }
    public string ConnectionStringLog { get; set; }
}
