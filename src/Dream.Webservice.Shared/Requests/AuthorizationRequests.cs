/*
 * Shapes for authentication: app credentials, the client, branch and titular identity, a stored
 * state with an optional expiry, and responses whose Success flag is worked out from their own
 * data.
 */
using System;

namespace Dream.Webservice.Shared.Models.Psc;

public class AppRecord
{
    public string ClientId { get; set; }
    public string ClientSecret { get; set; }
}

public class AuthenticationInfo
{
    public int DreamClientId { get; set; }
    public short BranchId { get; set; }
    public string TitularId { get; set; }
}

public class AuthenticationState
{
    public string TitularId { get; set; }
    public DateTime? ExpirationDate { get; set; }
}

public class AuthResponse
{
    public int Status { get; set; }
    public string? Message { get; set; }
    public bool? Content { get; set; }

    /// <summary>
    /// True for any 2xx code: 200 and 299 pass, 300 and 199 fail.
    /// </summary>
    public bool Success => Status is >= 200 and < 300;
}

public class PscAuth
{
    public string IdentifierCa { get; set; }
    public string State { get; set; }
    public string ExpirationDate { get; set; }
    public string SerialNumber { get; set; }
    public string? Error { get; set; }

    public bool Success
    {
        // Depends only on Error, so any non-null Error, even an empty one, counts as failure.
        get { return Error == null; }
    }
}
