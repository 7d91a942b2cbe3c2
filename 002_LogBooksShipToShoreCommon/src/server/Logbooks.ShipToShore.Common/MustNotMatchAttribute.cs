/*
 * Rejects a property whose value equals that of a sibling property named in the attribute, reading
 * the sibling by reflection from the object being validated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Logbooks.ShipToShore.Common;

public class MustNotMatchAttribute : ValidationAttribute
{
    public string OtherProperty { get; }

    public MustNotMatchAttribute(string otherProperty)
    {
        OtherProperty = otherProperty;
    }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        var otherProperty =
            validationContext.ObjectType.GetRuntimeProperty(OtherProperty);

        // A name that matches no public property yields a failure with an empty message.
        if (otherProperty == null)
            return new ValidationResult("");

        if (otherProperty.GetIndexParameters().Length > 0)
            throw new ArgumentException();
            
        var otherPropertyValue = otherProperty.GetValue(validationContext.ObjectInstance, null);

        // Object.Equals counts two nulls as equal, so both being null fails, and a null return
        // means success.
        if (!Equals(value, otherPropertyValue)) return null;
        var memberNames = validationContext.MemberName != null
            ? new[] {validationContext.MemberName}
            : null;
        return new ValidationResult(
            $"{validationContext.DisplayName} must be different from {otherProperty.Name}",
            memberNames);
    }
}
