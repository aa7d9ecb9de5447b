/*
 * Reports the dashboard status of a Sincron action for a client branch and database type;
 * validation rejects a CodCliente below 1.
 */
namespace Dream.Webservice.Shared.Models;

public class SincronInfo
{
    [MinValue(1, ErrorMessage = "O valor minimo de {0} deve ser 1")]
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public AcaoSincron Acao { get; set; }
    public TipoBanco TipoBanco { get; set; }
    public StatusDashboard Status { get; set; }
    public string? Mensagem { get; set; }
}
