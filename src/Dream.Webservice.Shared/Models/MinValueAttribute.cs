/*
 * Validation attribute that accepts a short or int property only when the value is at least the
 * given minimum; any other type, including null, fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dream.Webservice.Shared.Models;

[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
public sealed class MinValueAttribute : ValidationAttribute
{
    private readonly int minValue;

    public MinValueAttribute(int value)
    {
        minValue = value;
    }

    public override bool IsValid(object? value)
    {
        return value switch
        {
            short shortValue => shortValue >= minValue,
            int intValue => intValue >= minValue,
            _ => false
        };
    }
}
