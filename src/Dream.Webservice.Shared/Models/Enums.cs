namespace Dream.Webservice.Shared.Models;

/// <summary>
/// Tipo do banco de dados do cliente
/// </summary>
public enum TipoBanco
{
}

/// <summary>
/// Status apresentado no dashboard
/// </summary>
public enum StatusDashboard
{
}

/// <summary>
/// Ação executada na sincronização
/// </summary>
public enum AcaoSincron
{
}

/// <summary>
/// Status da atualização do programa
/// </summary>
public enum StatusAtualizacao
{
}

/// <summary>
/// Tipo do programa Dream
/// </summary>
public enum TipoPrograma
{
}

/// <summary>
/// Setor da Dream que o usuario pertence
/// </summary>
public enum TipoSetorDream
{
}

/// <summary>
/// Tipo de notificação
/// </summary>
public enum TipoNotificacao
{
}

/// <summary>
/// Tipo do dado da notificação
/// </summary>
public enum TipoDadoNotificacao
{
}

/// <summary>
/// System.Text.Json writes this enum as its number unless a string converter is set, so renumbering
/// breaks data already sent.
/// </summary>
public enum RunnerJobKind
{
}

/// <summary>
/// Same rule as RunnerJobKind: values travel as numbers.
/// </summary>
public enum RunnerJobStatus
{
}

/// <summary>
/// Status do pedido na Stone
/// </summary>
public enum StoneStatusOrder
{
}

/// <summary>
/// Tipo de cartão
/// </summary>
public enum TypeCard
{
}

/// <summary>
/// Tipo de juros de transação
/// </summary>
public enum InterestType
{
}
