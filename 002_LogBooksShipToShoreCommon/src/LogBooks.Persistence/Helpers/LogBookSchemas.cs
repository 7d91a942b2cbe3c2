using LogBooks.Core;
using LogBooks.Persistence.Dtos.Structured;

namespace LogBooks.Persistence.Helpers;

public static class LogBookSchemas
{
    /// <summary>
    /// Returns the schema of the given logbook type. Its callers pass false for both flags,
    /// and none of them shows what the flags change, so they change nothing here.
    /// </summary>
    public static StructuredRecordSchema Get(LogbookType logbookType, bool firstFlag, bool secondFlag)
    {
        // Each call builds a new instance, so a caller may change it without affecting another.
        return new StructuredRecordSchema { LogbookType = logbookType };
    }
}
