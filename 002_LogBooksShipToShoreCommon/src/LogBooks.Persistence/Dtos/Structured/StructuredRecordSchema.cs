using LogBooks.Core;

namespace LogBooks.Persistence.Dtos.Structured;

/// <summary>
/// The schema of the structured records of one logbook type.
/// </summary>
public class StructuredRecordSchema
{
    /// <summary>
    /// The only field; the GetSchema tests compare it with the key's type.
    /// </summary>
    public LogbookType LogbookType { get; set; }
}
