namespace Dream.Webservice.Shared.Models.Pix;

/// <summary>
/// Dados do cliente que solicita a operação pix
/// </summary>
public class PixClientInfo
{
}

/// <summary>
/// Certificado usado na api pix
/// </summary>
public class Certificate
{
}

/// <summary>
/// Api pix usada na criação da cobrança
/// </summary>
public enum PixApiType
{
}

/// <summary>
/// Status da revisão da cobrança pix
/// </summary>
public enum StatusReviewPix
{
}
