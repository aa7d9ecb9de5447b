using Refit;
using System;
using System.Collections.Generic;

namespace Dream.Webservice.Shared.Models;

public class NotificationConfirmed
{
    /// <summary>
    /// Código da notificação definido na Dream
    /// </summary>
    public int CodNotification { get; set; }

    /// <summary>
    /// Codigo da notificação definido na Dream
    /// </summary>
    public int CodNotificationClient { get; set; }
}

/// <summary>
/// Dados da notificação
/// </summary>
public class ItemNotification
{
    public int Cod { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// Date and Time are separate fields here. Notification uses DateOnly and TimeOnly for the same
    /// idea, so converting between them needs both parts.
    /// </summary>
    public DateTime Date { get; set; }

    public TimeSpan Time { get; set; }
    public bool IsActive { get; set; }
}

public class ParamGetNotificationUser
{
    /// <summary>
    /// Código do cliente
    /// </summary>
    public int CodCliente { get; set; }
    /// <summary>
    /// Código da incrementação mais alta recebida na notificação
    /// </summary>
    public int CodUltimaNotificacaoRecebida { get; set; }
}

/// <summary>
/// Parametros para enviar a notificação
/// </summary>
public class ParamSendNotificationUser
{
    /// <summary>
    /// Código cliente dream
    /// </summary>
    public int CodCliente { get; set; }

    /// <summary>
    /// Código do usuario referente a ação executada no cliente dream
    /// </summary>
    public short CodUsuario { get; set; }

    /// <summary>
    /// Nome do usuario
    /// </summary>
    public string? NomeUsuario { get; set; }

    /// <summary>
    /// Codigo da notificação definido pelo cliente
    /// </summary>
    public int CodNotificacaoCliente { get; set; }
    
    /// <summary>
    /// Código da notificação referente aos dados dos detalhes da notificação
    /// </summary>
    public int CodNotificacaoReferencia { get; set; }

    /// <summary>
    /// Setor que o usuario pertence
    /// </summary>
    public TipoSetorDream TipoSetorDream { get; set; }

    /// <summary>
    /// Tipo de notificação, utilizado para definir onde o dado será apresentado na Dream
    /// </summary>
    public TipoNotificacao TipoNotificacao { get; set; }

    /// <summary>
    /// Informações passadas do cliente para salvar tabelados no cliente Dream
    /// </summary>
    public List<ItemNotificacao>? ItensNotificacao { get; set; }
}

/// <summary>
/// Dados da notificação para serem apresentados no popup de notificação
/// </summary>
public class Notification
{
    public int Cod { get; set; }
    public string? Nome { get; set; }
    /// <summary>
    /// The date and time are split into DateOnly and TimeOnly.
    /// </summary>
    public DateOnly Data { get; set; }
    public TimeOnly Hora { get; set; }
    public TipoNotificacao Tipo { get; set; }
    /// <summary>
    /// Nullable, so a missing value is kept apart from false.
    /// </summary>
    public bool? Ativo { get; set; }
}

/// <summary>
/// Retorno das notificação para a usuario
/// </summary>
public class ReturnNotification
{

    /// <summary>
    /// Código que do detalhe do cliente
    /// </summary>
    public int CodNotificacao { get; set; }

    /// <summary>
    /// Tipo de notificação usado para direcionar o preenchimento das informações
    /// </summary>
    public TipoNotificacao TipoNotificacao { get; set; }

    /// <summary>
    /// Informações da notificação
    /// </summary>
    public List<ItemNotificacao>? ItensNotificacao { get; set; }
}

public class ItemNotificacao
{
    /// <summary>
    /// Raw bytes whose meaning depends on TipoDadoNotificacao, so set both together. This may be
    /// null.
    /// </summary>
    public byte[]? DadoNotificacao { get; set; }

    /// <summary>
    /// Tipo do dado, definido para poder tratar de forma correta 
    /// </summary>
    public TipoDadoNotificacao TipoDadoNotificacao { get; set; }
}

/// <summary>
/// Classe que segura a correspondencia das notificacoes entre cliente Dream e clientes usuarios
/// </summary>
public class CorrespondenciaDreamCliente
{

    /// <summary>
    /// Código da notificaçao na dream
    /// </summary>
    public int CodNotificacaoDream { get; set; }

    /// <summary>
    /// Codigo da notificacao no cliente usuario
    /// </summary>
    public int CodNotificacaoCliente { get; set; }
}

/// <summary>
/// Segura o retorno da inserção do registro usando no retorno do webservice
/// </summary>
public class ReturnInsertDreamNotification
{
    /// <summary>
    /// Codigo da tabela
    /// </summary>
    public int CodNotification { get; set; }
    /// <summary>
    /// May be null rather than an empty list.
    /// </summary>
    public List<ItemDreamNotification>? LstItemDreamNotification { get; set; }
}
