/*
 * Request and response shapes for creating Pix due-date charges (cobv). CreationDataPixCobv
 * carries the installments together with the account's key, credentials and percentage settings;
 * ParamCreatePixCobv, grouped in LoteCob, holds the calendar, debtor, value and key of a single
 * charge; ReturnCreatePixCobv collects ReturnCreatePix entries, each with its Brcode, TxId and
 * optional CodPix. Amounts, dates and percentages all travel as strings.
 */
using Dream.Webservice.Shared.Models.Pix;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dream.Webservice.Shared.Models;

public class CreationDataPixCobv
{
    public string Descricao { get; set; }
    public List<ParcelaPixCobv> Parcelas { get; set; }

    public PixApiType TipoApi { get; set; }

    public string ChavePix { get; set; }

    public string ClientId { get; set; }

    public Certificate Certificado { get; set; }

    public string PercMulta { get; set; }

    public string PercJuros { get; set; }

    public string PercAbatimento { get; set; }

    public string PercDescontoAntecipacao { get; set; }

    public string NomeEntidade { get; set; }

    public string Cpf { get; set; }

    public string? Cnpj { get; set; }
    
    public int CodConta { get; set; }
    
    public string? Mensagem { get; set; }
}

public class ParcelaPixCobv
{
    public string Valor { get; set; }

    public string DataVencimento { get; set; }

    /// <summary>
    /// Codigo do registro pix no cliente, esse dado não segue para o sicoob, somente para a retorno depois da criação e no cancelamento.
    /// </summary>
    public int CodPix { get; set; }

}

public class ReturnCreatePixCobv
{
    public string Message { get; set; }

    public string Status { get; set; }

    /// <summary>
    /// Starts as an empty list, so results can be added without a null check.
    /// </summary>
    public List<ReturnCreatePix> LstReturnCreatePix { get; set; } = new();
}

public class ReturnCreatePix
{
    public string Brcode { get; set; }

    public string Status { get; set; }

    public string TxId { get; set; }

    public string Message { get; set; }

    /// <summary>
    /// Nullable, unlike ParcelaPixCobv.CodPix, so a result can come back with no client code
    /// attached.
    /// </summary>
    public int? CodPix { get; set; }
}

public class ValorPix
{
    public string Original { get; set; }
}

/// <summary>
/// Extends ValorPix's Original amount with optional fine, interest and rebate blocks; each block
/// pairs a Modalidade code with a ValorPerc text value.
/// </summary>
public class ValorPixCob
{
    public string Original { get; set; }

    public MultaPix? Multa { get; set; }

    public JurosPix? Juros { get; set; }

    public AbatimentoPix? Abatimento { get; set; }
}

public class MultaPix
{
    public int? Modalidade { get; set; }

    public string? ValorPerc { get; set; }
}
public class JurosPix
{
    public int? Modalidade { get; set; }

    public string? ValorPerc { get; set; }
}

public class AbatimentoPix
{
    public int? Modalidade { get; set; }

    public string? ValorPerc { get; set; }
}

public class DescontoPix
{
    public int? Modalidade { get; set; }

    public string? ValorPerc { get; set; }
}

public class CalendarioPix
{
    public int Expiracao { get; set; }
}
public class DevedorPix
{
    /// <summary>
    /// With WhenWritingNull, a null Cpf or Cnpj is left out of the JSON, so a debtor can be sent
    /// with only the document it has.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Cpf { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Cnpj { get; set; }
    public string Nome { get; set; }
}

public class ReviewCobv
{
    public StatusReviewPix Status { get; set; }
}

public class LoteCob
{
    public string Descricao { get; set; }
    
    /// <summary>
    /// Starts empty, so charges can be appended to a batch straight away.
    /// </summary>
    public List<ParamCreatePixCobv> lstParamCreatePixCob { get; set; } = new();
}

public class CalendarioPixCobv
{
    public string dataDeVencimento { get; set; }

    public int validadeAposVencimento { get; set; }
}

public class ParamCreatePixCobv
{
    public CalendarioPixCobv Calendario { get; set; }
    public DevedorPix Devedor { get; set; }
    public ValorPixCob Valor { get; set; }
    public string Chave { get; set; }
    public string SolicitacaoPagador { get; set; }
}

/// <summary>
/// Pairs display text with a link, keyed by a Guid.
/// </summary>
public class PixAdvertisement
{
    public Guid Id { get; set; }

    public string Text { get; set; }

    public string LinkUrl { get; set; }
}
