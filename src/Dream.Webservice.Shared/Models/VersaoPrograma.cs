using Refit;
using System;
using System.Collections.Generic;

namespace Dream.Webservice.Shared.Models;

public class VersaoPrograma
{
    public int CodVersao { get; set; }

    public string? Versao { get; set; }

    /// <summary>
    /// The flags are independent, so backup and restore can each be requested on their own.
    /// </summary>
    public bool EfetuarBackup { get; set; }
    
    public bool EfeturRestore { get; set; }

    public string? PastaCloud { get; set; }

    public List<ArquivosVersao>? LstArquivosVersao { get; set; }
}

public class ArquivosVersao
{
    public short Local { get; set; }

    public short Tipo { get; set; }

    public string Caminho { get; set; }

    public short Restricao { get; set; }

    public string? Nome { get; set; }

    /// <summary>
    /// Two entries are equal only when all five fields match. Strings are compared ordinally, and
    /// two null Nome values count as equal.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return obj is ArquivosVersao file &&
               Local == file.Local &&
               Tipo == file.Tipo &&
               Caminho == file.Caminho &&
               Nome == file.Nome &&
               Restricao == file.Restricao;
    }

    /// <summary>
    /// Must use the same fields as Equals so equal entries hash equally. Add any new field to both
    /// methods.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(Local, Tipo, Caminho, Nome, Restricao);
    }
}

/// <summary>
/// Dados para solicitar a versão
/// </summary>
public class DadosSolicitacaoVersao
{

    /// <summary>
    /// Código do cliente
    /// </summary>
    public int CodCliente { get; set; }

    /// <summary>
    /// Código da filial
    /// </summary>
    public short CodFilial { get; set; }

    /// <summary>
    /// Versão instalada no cliente
    /// </summary>
    public string? VersaoInstalada { get; set; }

    /// <summary>
    /// Versão baixada pelo cliente
    /// </summary>
    public string? VersaoBaixada { get; set; }

    /// <summary>
    /// Registros que ainda vão ser baixados para se obter a última versão, ou seja, quantas versões futuras existem.
    /// </summary>
    public short RegistrosFuturosBaixados { get; set; }
}
