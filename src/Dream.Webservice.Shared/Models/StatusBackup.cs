/*
 * Carries one backup's dashboard status and message for a client branch and database type.
 */
namespace Dream.Webservice.Shared.Models;

public class StatusBackup
{
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public TipoBanco TipoBanco { get; set; }
    public StatusDashboard Status { get; set; }
    public string Mensagem { get; set; }
}
