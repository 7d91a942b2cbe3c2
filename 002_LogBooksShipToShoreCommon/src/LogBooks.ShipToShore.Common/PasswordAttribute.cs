/*
 * Checks a string value against a minimum length and optional digit, lowercase, uppercase and
 * symbol rules set through the constructor. The checks run in a fixed order, and only the first
 * failure is reported, so a value that breaks several rules gets one message at a time. Values
 * that are not strings pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace LogBooks.ShipToShore.Common;

/// <summary>
/// Validates that a password meets configured complexity requirements
/// (minimum length, presence of digits, mixed case and symbols).
/// </summary>
public class PasswordAttribute : ValidationAttribute
{
    private readonly int _minLength;
    private readonly bool _requireDigit;
    private readonly bool _requireLowercase;
    private readonly bool _requireUppercase;
    private readonly bool _requireNonAlphanumeric;

    /// <summary>
    /// With the defaults, "Abc12!" passes every check. A minLength of zero or less means the length
    /// check can never fail.
    /// </summary>
    public PasswordAttribute(
        int minLength = 6,
        bool requireDigit = true,
        bool requireLowercase = true,
        bool requireUppercase = true,
        bool requireNonAlphanumeric = true)
    {
        _minLength = minLength;
        _requireDigit = requireDigit;
        _requireLowercase = requireLowercase;
        _requireUppercase = requireUppercase;
        _requireNonAlphanumeric = requireNonAlphanumeric;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // Null and any non-string value return Success here, so pairing this with [Required] is
        // what rejects a missing value.
        if (value is not string password)
        {
            // Let [Required] handle null/empty
            return ValidationResult.Success;
        }

        // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        // counts as two.
        if (password.Length < _minLength)
        {
            return new ValidationResult($"{validationContext.DisplayName} must be at least {_minLength} characters long.");
        }

        if (_requireDigit && !password.Any(char.IsDigit))
        {
            return new ValidationResult(
                $"{validationContext.DisplayName} must contain at least one digit.");
        }

        if (_requireLowercase && !password.Any(char.IsLower))
        {
            return new ValidationResult(
                $"{validationContext.DisplayName} must contain at least one lowercase letter.");
        }

        if (_requireUppercase && !password.Any(char.IsUpper))
        {
            return new ValidationResult(
                $"{validationContext.DisplayName} must contain at least one uppercase letter.");
        }

        // "Abc123" fails here because every character is a letter or digit. "Abc12!" passes
        // because of the "!".
        if (_requireNonAlphanumeric && password.All(char.IsLetterOrDigit))
        {
            return new ValidationResult(
                $"{validationContext.DisplayName} must contain at least one non-alphanumeric character.");
        }

        return ValidationResult.Success;
    }
}
