/*
 * Reports a dashboard status and message for a client's TagAppWhats value; validation rejects a
 * CodCliente below 1.
 */
using Refit;
using System.ComponentModel.DataAnnotations;

namespace Dream.Webservice.Shared.Models;

public class StatusWhats
{
    [MinValue(1, ErrorMessage = "O valor minimo para o campo {0} deve ser 1")]
    public int CodCliente { get; set; }

    public short TagAppWhats { get; set; }

    public StatusDashboard Status { get; set; }

    public string Mensagem { get; set; }
}
