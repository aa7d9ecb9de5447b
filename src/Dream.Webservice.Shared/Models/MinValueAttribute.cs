using System;
using System.ComponentModel.DataAnnotations;

namespace Dream.Webservice.Shared.Models;

[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
public sealed class MinValueAttribute : ValidationAttribute
{
    private readonly int value;

    public MinValueAttribute(int value)
    {
        this.value = value;
    }

    public override bool IsValid(object? value)
    {
        bool isValid = value switch
        {
            short shortValue => shortValue >= this.value,
            int intValue => intValue >= this.value,
            _ => false
        };

        return isValid;
    }
}
