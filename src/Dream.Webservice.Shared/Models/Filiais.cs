/*
 * Holds a branch's short code and its optional name.
 */
namespace Dream.Webservice.Shared.Models;

public class Filial
{
    public short Cod { get; set; }
    public string? Nome { get; set; }
}
