/*
 * Export request validated in two passes: data annotations check required fields and that the
 * vessel list is not empty, then Validate adds cross-field date rules. ToString renders every
 * field on one line.
 */
using System.ComponentModel.DataAnnotations;
using LogBooks.Core;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ExportRequest : IValidatableObject
{
    public string Title { get; set; }
    
    [Required]
    public EntryFormat EntryFormat { get; set; }
    
    [Required]
    public DateTimeOffset BeginInclusive { get; set; }
    
    [Required]
    public DateTimeOffset EndInclusive { get; set; }
    
    /// <summary>
    /// MinLength(1) rejects an empty list; since the initializer makes the default empty, at least
    /// one id must be supplied.
    /// </summary>
    [MinLength(1, ErrorMessage = "At least one vessel must be provided")]
    public List<Guid> VesselIds { get; set; } = new();
    public List<LogbookType> Logbooks { get; set; } = new();

    public override string ToString()
    {
        // Lists are joined with ", "; an empty list leaves nothing after its label.
        return $"{nameof(Title)}: {Title} {nameof(EntryFormat)}: {EntryFormat}, " +
               $"{nameof(VesselIds)}: {string.Join(", ", VesselIds)}, " +
               $"{nameof(BeginInclusive)}: {BeginInclusive}, " +
               $"{nameof(EndInclusive)}: {EndInclusive}, " +
               $"{nameof(Logbooks)}: {string.Join(", ", Logbooks)}";
    }
    
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Equal begin and end dates pass; only a begin later than the end fails, and the error is
        // attached to both date members.
        if (BeginInclusive.CompareTo(EndInclusive) > 0)
        {
            yield return new ValidationResult("Begin date must be before end date", new[]{nameof(BeginInclusive), nameof(EndInclusive)});
        }

        // A span above 730 days fails: begin plus 731 days fails, while exactly 730 passes. A
        // reversed range gives a negative span, so it trips only the first rule.
        if ((EndInclusive - BeginInclusive).TotalDays > 730)
        {
            yield return new ValidationResult("Date export range cannot be greater than 730 days", new[]{nameof(BeginInclusive)});
        }
    }
}
