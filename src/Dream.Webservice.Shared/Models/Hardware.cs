/*
 * Describes one machine of a client branch: its architecture, processor, memory and name, all as
 * text.
 */
namespace Dream.Webservice.Shared.Models;

public class HardwareData
{
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public string Arquitetura { get; set; }
    public string Processador { get; set; }
    public string Memoria { get; set; }
    public string Nome { get; set; }
}
