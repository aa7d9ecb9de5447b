/*
 * Groups dashboard data in one payload: clients keyed by an int, plus separate status lists for
 * Sincron, Whats and backup, each collection starting empty rather than null.
 */
using System.Collections.Generic;

namespace Dream.Webservice.Shared.Models;
using ClientsMap = Dictionary<int, ClientEntry>;

public class DashboardStatuses
{
    public ClientsMap Clients { get; set; } = new();
    public List<StatusEntry> SincronEntries { get; set; } = new();
    public List<StatusEntry> WhatsEntries { get; set; } = new();
    public List<StatusEntry> BackupEntries { get; set; } = new();
}
