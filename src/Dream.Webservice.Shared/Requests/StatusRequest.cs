/*
 * Status views for the dashboard: StatusCliente with three service statuses and optional durations
 * per client, StatusEntry for a single entry, and StatusFilial bundling a branch's Sincron, Whats
 * and backup reports.
 */
using System;

namespace Dream.Webservice.Shared.Models;

public class StatusCliente
{
    public int CodCliente { get; set; }

    public string? NomeCliente { get; set; }

    public bool HasLogo { get; set; }

    public StatusDashboard StatusWhats { get; set; }

    public StatusDashboard StatusSincron { get; set; }

    public StatusDashboard StatusBackup { get; set; }

    public TimeSpan? TempoWhats { get; set; }

    public TimeSpan? TempoSincron { get; set; }

    public TimeSpan? TempoBackup { get; set; }
}

public class StatusEntry
{
    public int ClientId { get; set; }
    public StatusDashboard Status { get; set; }
    /// <summary>
    /// A nullable TimeSpan, so this holds an optional duration rather than a date.
    /// </summary>
    public TimeSpan? StatusDate { get; set; }
}

public class StatusFilial
{
    public short Cod { get; set; }

    public SincronInfo StatusSincron { get; set; }

    public StatusWhats StatusWhats { get; set; }

    public StatusBackup StatusBackup { get; set; }
}
