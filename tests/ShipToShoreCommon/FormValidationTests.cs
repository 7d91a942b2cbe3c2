/*
 * Runs DataAnnotations validation on the shared forms and compares the exact error messages in
 * order. The rules covered are password strength on both password fields, a matching confirmation,
 * a new password that differs from the temporary one, the export date range and the need for at
 * least one vessel. ExportRequest's ToString text is checked as well.
 */
using System.ComponentModel.DataAnnotations;
using LogBooks.Core;
using Logbooks.ShipToShore.Common.Models.Forms;

namespace Backend.Tests.ShipToShoreCommon;

public class FormValidationTests
{
    /// <summary>
    /// Passing validateAllProperties true checks every validation attribute, not just [Required].
    /// Messages are kept in reported order, and null messages are kept too, so a failure without a
    /// message still counts.
    /// </summary>
    private static List<string?> Errors(object form)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    [Theory]
    [InlineData("Ab1!", "must be at least 6 characters long.")]
    [InlineData("Abcdef!", "must contain at least one digit.")]
    [InlineData("ABCDE1!", "must contain at least one lowercase letter.")]
    [InlineData("abcde1!", "must contain at least one uppercase letter.")]
    [InlineData("Abcde12", "must contain at least one non-alphanumeric character.")]
    public void PasswordResetFormRefusesAWeakPasswordWithItsRule(string password, string rule)
    {
        var errors = Errors(new ApiPasswordResetForm { Password = password, ConfirmPassword = password });

        // Each sample breaks exactly one rule. For example, "Ab1!" has a digit, a lowercase and an
        // uppercase letter and a symbol, but only 4 characters. Both fields apply the rule, so
        // each reports it, prefixed with its own name.
        Assert.Equal(new[] { $"Password {rule}", $"ConfirmPassword {rule}" }, errors);
    }

    [Fact]
    public void PasswordResetFormTakesAGoodPasswordAndItsConfirmationOnly()
    {
        Assert.Empty(Errors(new ApiPasswordResetForm { Password = "Good1!pw", ConfirmPassword = "Good1!pw" }));

        var errors = Errors(new ApiPasswordResetForm { Password = "Good1!pw", ConfirmPassword = "Good2!pw" });
        // A confirmation that differs yields exactly one error, so only one field reports the
        // mismatch.
        Assert.Contains("do not match", Assert.Single(errors));
    }

    [Fact]
    public void TempPasswordResetRefusesANewPasswordEqualToTheTemporaryOne()
    {
        var same = new ApiTempPasswordResetRequest { TempPassword = "Temp1!pw", NewPassword = "Temp1!pw", ConfirmPassword = "Temp1!pw" };
        // When all three values are equal, both NewPassword and ConfirmPassword report the clash,
        // with spaced names in their messages, and TempPassword itself reports nothing.
        Assert.Equal(new[] { "New Password must be different from TempPassword", "Confirm Password must be different from TempPassword" }, Errors(same));

        var different = new ApiTempPasswordResetRequest { TempPassword = "Temp1!pw", NewPassword = "Next1!pw", ConfirmPassword = "Next1!pw" };
        Assert.Empty(Errors(different));
    }

    /// <summary>
    /// The start is a fixed UTC midnight, and the end lies the given number of days after it, so
    /// the day count alone decides the range rules.
    /// </summary>
    private static ExportRequest Export(int days) => new()
    {
        Title = "Monthly",
        EntryFormat = EntryFormat.Csv,
        BeginInclusive = new DateTimeOffset(2026, 1, 1, 0, 0, 0, TimeSpan.Zero),
        EndInclusive = new DateTimeOffset(2026, 1, 1, 0, 0, 0, TimeSpan.Zero).AddDays(days),
        VesselIds = { Guid.Parse("6f9619ff-8b86-d011-b42d-00cf4fc964ff") },
        Logbooks = { LogbookType.Deck, LogbookType.Emissions }
    };

    [Theory]
    [InlineData(0, null)]
    [InlineData(730, null)]
    [InlineData(-1, "Begin date must be before end date")]
    [InlineData(731, "Date export range cannot be greater than 730 days")]
    public void ExportRequestKeepsItsDateRangeRules(int days, string? error)
    {
        // Zero days, where end equals begin, and 730 days both pass. Minus one day puts the end
        // before the begin, and 731 days exceeds the limit. A valid range must produce no error at
        // all.
        Assert.Equal(error == null ? Array.Empty<string>() : new[] { error }, Errors(Export(days)));
    }

    [Fact]
    public void ExportRequestNeedsAVesselAndDescribesItself()
    {
        var request = Export(30);
        // The expected text pins ToString's exact layout, including no comma between the title and
        // EntryFormat and lists joined by ", ".
        Assert.Equal("Title: Monthly EntryFormat: Csv, VesselIds: 6f9619ff-8b86-d011-b42d-00cf4fc964ff, " +
                     $"BeginInclusive: {request.BeginInclusive}, EndInclusive: {request.EndInclusive}, Logbooks: Deck, Emissions",
                     request.ToString());

        // With the vessel list emptied, the 30-day range stays valid, so the vessel rule must be
        // the only error.
        request.VesselIds.Clear();
        Assert.Equal(new[] { "At least one vessel must be provided" }, Errors(request));
    }
}
