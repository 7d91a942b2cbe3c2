using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace LogBooks.ShipToShore.Common
{
    /// <summary>
    /// Specifies that the annotated property’s value must be different from the value of another property.
    /// </summary>
    public class MustNotMatchAttribute : ValidationAttribute
    {
        public MustNotMatchAttribute(string otherProperty)
        {
            OtherProperty = otherProperty;
        }

        /// <summary>
        /// Gets the name of the other property to compare against,
        /// for example: [MustNotMatch("AspNetUserId", ErrorMessage = "XYZ")]
        /// </summary>
        public string OtherProperty { get; }

        /// <summary>
        /// Validates that the annotated property’s value is not equal
        /// to the value of another specified property.
        /// </summary>
        /// <remarks>
        /// For example, you can ensure that a user cannot set their
        /// new password to be the same as their current password.
        /// For example: [MustNotMatch("AspNetUserId", ErrorMessage = "XYZ")]
        /// </remarks>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The lookup needs the exact property name and also finds inherited public properties
            // of the validated object's type.
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetRuntimeProperty(OtherProperty);
            if (otherPropertyInfo == null)
            {
                // unable to verify current property because it has no
                // reference to the other property
                return new ValidationResult(string.Empty);
            }
            if (otherPropertyInfo.GetIndexParameters().Length > 0)
            {
                // We cannot access indexed properties by name so throw
                throw new ArgumentException();
            }
            object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // The static Equals treats two nulls as a match, so leaving both properties empty
            // fails. An int 5 and a long 5 do not match.
            bool matches = Equals(value, otherPropertyValue);

            if (matches)
            {
                // With no member name, the error is reported against the whole object.
                string[] memberNames = validationContext.MemberName != null
                    ? new string[] { validationContext.MemberName }
                    : null;

                return new ValidationResult(validationContext.DisplayName + " must be different from " + otherPropertyInfo.Name, memberNames);
            }

            // Null is ValidationResult.Success, meaning the values differ.
            return null;
        }
    }
}
