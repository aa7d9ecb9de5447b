using Dream.Metadata;
using System;
using System.Collections.Generic;

namespace Dream.Webservice.Shared.Models;

/// <summary>
/// Only a container for the nested types below; it has no members of its own.
/// </summary>
public class Report
{
    /// <summary>
    /// Propriedades que trafegam na comunicação do proxy com entre form e webservice
    /// </summary>
    public class GetReportInfo
    {
        public int CodCliente { get; set; }
        public short CodFilial { get; set; }
        public List<InfCurrentReport>? LstInfCurrentReport { get; set; }
    }

    /// <summary>
    /// Parametros do Form
    /// </summary>
    public class InfCurrentReport
    {
        public int CodReport { get; set; }
        public DateTime DataHoraUltAtuWeb { get; set; }
    }

    /// <summary>
    /// Parametros que serão enviados para o servidor afim de obter o relatório.
    /// </summary>
    public class GetReportInfoWeb
    {
        public int CodVersaoReport { get; set; }
        public DateTime DataHoraAlteracao { get; set; }
        public int CodReport { get; set; }
    }

    /// <summary>
    /// CodInterno and Cod are separate codes; the numeric Versao and Release are not the string
    /// Versao in ProgramVersion.
    /// </summary>
    public class ReportInfo
    {
        public int CodInterno { get; set; }
        public int CodGalhoInterno { get; set; }
        public int Cod { get; set; }
        public int CodFormPadrao { get; set; }
        public string? NomeRelatorio { get; set; }
        public int CodGalhoArvore { get; set; }
        public int CodCubo { get; set; }
        public short NivelSenha { get; set; }
        public bool AparecerNoMenu { get; set; }
        /// <summary>
        /// Report content as raw bytes. This may be null.
        /// </summary>
        public byte[]? RelatorioFast { get; set; }
        public int Versao { get; set; }
        public int Release { get; set; }
        public List<ProgramVersion>? LstProgramVersion { get; set; }
        public DateTime DataHoraUltimaAtualizacao { get; set; }
        public StatusReport Status { get; set; }
        public int CodCliente { get; set; }
        public string? Descricao { get; set; }
    }

    public class ProgramVersion
    {
        public TipoPrograma Tipo { get; set; }
        /// <summary>
        /// Declared non-null but has no default, so it is null until set.
        /// </summary>
        public string Versao { get; set; }
    }

    /// <summary>
    /// Members start at 1, so default(StatusReport), which is 0, matches no member. An unset Status
    /// therefore holds an undefined value.
    /// </summary>
    [PgEnumName("en_status_relatorio")]
    public enum StatusReport
    {
        Aguardando = 1,
        Ativo = 2,
        Inativo = 3
        
    }

    /// <summary>
    /// Informações do galho
    /// </summary>
    public class SendBranchReportInfo
    {
        /// <summary>
        /// CodPaiArvore links a branch to its parent branch by CodArvore.
        /// </summary>
        public int CodArvore { get; set; }
        public int CodInterno { get; set; }
        public int CodPaiArvore { get; set; }
        public string? NomeArvore { get; set; }
        public short CodVinculoMenu { get; set; }
    }

    /// <summary>
    /// Retorno do objeto que vai para o cliente.
    /// </summary>
    public class BranchReportInfo
    {

        public int CodArvore { get; set; }
        public int CodPaiArvore { get; set; }
        public string? NomeArvore { get; set; }
        public StatusReport Status { get; set; }
        public short CodVinculoMenu { get; set; }
    }

    /// <summary>
    /// Retorno quando o a inserção do galho é efetuado com sucesso
    /// </summary>
    public class ReturnBranchReportInfo
    {
        /// <summary>
        /// Carries the codes of the inserted branch so the caller can match it to what it sent.
        /// </summary>
        public int CodInterno { get; set; }
        public int CodPaiArvore { get; set; }
        public int CodArvore { get; set; }
    }

    public class ChangeStatusInfo
    {
        public int Cod { get; set; }
        public StatusReport Status { get; set; }
    }
}
