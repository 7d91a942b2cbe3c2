/*
 * Checks a string against password rules: a minimum length, then a digit, a lowercase letter, an
 * uppercase letter and a non-alphanumeric character. The checks run in that order and stop at the
 * first failure, so only one message is reported at a time. Values that are not strings, including
 * null, pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Logbooks.ShipToShore.Common;

public class PasswordAttribute : ValidationAttribute
{
    private readonly int _minLength;

    private readonly bool _requireDigit;
    private readonly bool _requireLowercase;
    private readonly bool _requireNonAlphanumeric;
    private readonly bool _requireUppercase;

    /// <summary>
    /// The defaults demand six characters and every character class, and passing false for a flag
    /// skips that check.
    /// </summary>
    public PasswordAttribute(int minLength = 6,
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

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        if (!(value is string password))
            return ValidationResult.Success;

        // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        // counts as two.
        if (password.Length < _minLength)
            return new ValidationResult(
                $"{validationContext.DisplayName} must be at least {_minLength} characters long.");

        if (_requireDigit)
            if (!password.Any(char.IsDigit))
                return new ValidationResult(
                    $"{validationContext.DisplayName} must contain at least one digit.");

        if (_requireLowercase)
            if (!password.Any(char.IsLower))
                return new ValidationResult(
                    $"{validationContext.DisplayName} must contain at least one lowercase letter.");

        if (_requireUppercase)
            if (!password.Any(char.IsUpper))
                return new ValidationResult(
                    $"{validationContext.DisplayName} must contain at least one uppercase letter.");

        // Any character that is neither a letter nor a digit satisfies this, including a space;
        // for example "Abcde1!" passes because of '!', while "Abcdef1" fails.
        if (_requireNonAlphanumeric)
            if (password.All(char.IsLetterOrDigit))
                return new ValidationResult(
                    $"{validationContext.DisplayName} must contain at least one non-alphanumeric character.");

        return ValidationResult.Success;
    }
}
