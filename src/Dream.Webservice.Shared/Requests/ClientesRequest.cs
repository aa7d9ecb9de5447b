/*
 * Client records as exchanged with the service: a Cliente summary with branch count, logo and
 * status; ClienteFilial naming one branch; ClienteFilialAtivacao adding a document and program
 * type; and ClientEntry as a compact id, name and logo form.
 */
using System.ComponentModel.DataAnnotations;

namespace Dream.Webservice.Shared.Models;

public class Cliente
{
    public int Cod { get; set; }
    public string? Nome { get; set; }
    public short NumeroDeFiliais { get; set; }
    /// <summary>
    /// Optional here, but non-nullable in ClientEntry.
    /// </summary>
    public string? Logo { get; set; }
    public StatusCliente StatusCliente { get; set; }
    public short Categoria { get; set; }
}

public class ClienteFilial
{
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public string Nome { get; set; }
}

public class ClienteFilialAtivacao
{
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public string NomeCliente { get; set; }
    public string NomeFilial { get; set; }
    public string Documento { get; set; }
    public TipoPrograma TipoPrograma { get; set; }
}

public class ClientEntry
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Logo { get; set; }
}
