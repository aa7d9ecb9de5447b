using System;

namespace Dream.Metadata;

/// <summary>
/// Nome do enum no PostgreSQL, usado pelo webservice para mapear o enum
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public sealed class PgEnumNameAttribute : Attribute
{
    /// <summary>
    /// Name is kept as given; null or empty is not refused.
    /// </summary>
    public PgEnumNameAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}
