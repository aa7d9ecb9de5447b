/*
 * Reports a branch's update state: the version, status and message, plus the machine's
 * architecture, operating system and program type, with processor and memory optional.
 */
namespace Dream.Webservice.Shared.Models;

public class SituacaoAtualizacao
{
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public string Versao { get; set; }
    public StatusAtualizacao Status { get; set; }
    public string Mensagem { get; set; }
    public string Arquitetura { get; set; }
    public string? Processador { get; set; }
    public string? Memoria { get; set; }
    public string SistemaOperacional { get; set; }
    public TipoPrograma TipoPrograma { get; set; }
}
