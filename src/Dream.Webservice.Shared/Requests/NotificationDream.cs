/*
 * View and transfer types for client notifications and user feedback. FeedbackQuestions and
 * VersionSelection implement INotifyPropertyChanged so bound views refresh when their backed
 * properties change, and each such setter goes through SetProperty, which raises PropertyChanged
 * only when the value really changes. ClientNotificationManager groups a client's program
 * versions, categories and hardware; HardwareSelection repeats ClientHardware's fields and adds a
 * selection flag. DreamNotification carries its detail items as ItemDreamNotification entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Dream.Webservice.Shared.Models;

public class ClientNotificationManager
{
    public int Cod { get; set; }
    public string? Nome { get; set; }
    public TipoPrograma TipoPrograma { get; set; }
    /// <summary>
    /// Both versions are plain text, so any ordering between them is left to the caller.
    /// </summary>
    public string VersaoPrograma { get; set; }
    public string VersaoDisponivel { get; set; }
    public List<ClientCategory>? LstClientCategories { get; set; }
    public List<ClientHardware>? LstClientHardware { get; set; }
}

/// <summary>
/// One feedback question with its color and three averages; only MediaGeral, NotaUsuario and
/// MediaCliente notify, so changing Color or Questions raises no event.
/// </summary>
public class FeedbackQuestions : INotifyPropertyChanged
{
    public Color Color { get; set; }
    public string? Questions { get; set; }

    private double mediaGeral;
    public double MediaGeral
    {
        get => mediaGeral;
        set => SetProperty(ref mediaGeral, value);
    }

    private double notaUsuario;
    public double NotaUsuario
    {
        get => notaUsuario;
        set => SetProperty(ref notaUsuario, value);
    }

    private double mediaCliente;
    public double MediaCliente
    {
        get => mediaCliente;
        set => SetProperty(ref mediaCliente, value);
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Compares through object.Equals, so the boxed doubles compare by value; on a change it stores
    /// the value, raises PropertyChanged with the property name supplied by CallerMemberName, and
    /// returns true. Setting 3.5 over 3.5 returns false and raises nothing.
    /// </summary>
    protected bool SetProperty<T>(ref T field, T newValue, [CallerMemberName] string? propertyName = null)
    {
        if (!Equals(field, newValue))
        {
            field = newValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
        return false;
    }
}

public class UserClient
{
    public string Name { get; set; }
    public int Cod { get; set; }
}

public class UserFeedback
{
    /// <summary>
    /// Optional list of integer grades sent along with the message and user code.
    /// </summary>
    public List<int>? Notas { get; set; }
    public string? Mensagem { get; set; }
    public int CodUser { get; set; }

}

/// <summary>
/// One average grade, tagged with the question number in Pergunta.
/// </summary>
public class AvgQuestionFeedback
{
    public double Nota { get; set; }
    public short Pergunta { get; set; }
}

/// <summary>
/// Enviar o código do cliente
/// </summary>
public class ClientCategory
{
    /// <summary>
    /// Código do cliente
    /// </summary>
    public int Cod { get; set; }

    /// <summary>
    /// Nome do cliente
    /// </summary>
    public string Nome { get; set; }
}

/// <summary>
/// Same fields as HardwareSelection except IsSelection; TagMessage is optional.
/// </summary>
public class ClientHardware
{
    public Guid Id { get; set; }
    public short CodFilial { get; set; }
    public string Nome { get; set; }
    public string Arquitetura { get; set; }
    public string Processador { get; set; }
    public string Memoria { get; set; }
    public string Sistema_operacional { get; set; }
    public short? TagMessage { get; set; }
    public bool IsServer { get; set; }
}

public class HardwareSelection
{
    public Guid Id { get; set; }
    public short CodFilial { get; set; }
    public string Nome { get; set; }
    public string Arquitetura { get; set; }
    public string Processador { get; set; }
    public string Memoria { get; set; }
    public string Sistema_operacional { get; set; }
    public short? TagMessage { get; set; }
    public bool IsServer { get; set; }
    /// <summary>
    /// Marks whether this machine is selected; the other fields copy ClientHardware.
    /// </summary>
    public bool IsSelection { get; set; }
}

/// <summary>
/// ClientSelected and ClientNotification both carry a client code and a received time; only
/// ClientSelected adds a selection flag.
/// </summary>
public class ClientSelected
{
    public int CodClient { get; set; }
    public bool IsSelected { get; set; }
    public DateTime RecebidoEm { get; set; }
}

public class ClientNotification
{
    public int CodClient { get; set; }
    public DateTime RecebidoEm { get; set; }
}

/// <summary>
/// Version is a plain auto-property, so only changes to IsSelected notify listeners.
/// </summary>
public class VersionSelection : INotifyPropertyChanged
{
    public string Version { get; set; }

    private bool isSelected;
    public bool IsSelected
    {
        get => isSelected;
        set => SetProperty(ref isSelected, value);
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Same check as FeedbackQuestions.SetProperty: it returns true and raises the event only when
    /// the value differs.
    /// </summary>
    protected bool SetProperty<T>(ref T field, T newValue, [CallerMemberName] string? propertyName = null)
    {
        if (!Equals(field, newValue))
        {
            field = newValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
        return false;
    }
}

/// <summary>
/// Notificações que vem da dream para o cliente usuário
/// </summary>
public class DreamNotification : INotifyPropertyChanged
{
    /// <summary>
    /// Código da notificação
    /// </summary>
    public int Cod { get; set; }

    /// <summary>
    /// Nome da notificação enviada pela Dream
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Data da chamada do webservice
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// Hora da chamada do webservice
    /// </summary>
    public TimeSpan Time { get; set; }

    /// <summary>
    /// Se a notificação do cliente usuario escolhida
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Informações da notificações. Esses dados são apresentados em caracteristicas diferentes.
    /// </summary>
    public List<ItemDreamNotification> LstItemNotification { get; set; }

    public event PropertyChangedEventHandler? PropertyChanged;
    protected bool SetProperty<T>(ref T field, T newValue, [CallerMemberName] string? propertyName = null)
    {
        if (!Equals(field, newValue))
        {
            field = newValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
        return false;
    }
}

/// <summary>
/// Identifies one notification detail item by Cod, with TipoDadoNotificacao telling how its data is
/// to be handled.
/// </summary>
public class ItemDreamNotification
{
    /// <summary>
    /// Id do item detalhe da notificação
    /// </summary>
    public int Cod { get; set; }

    /// <summary>
    /// Tipo do dado enviado pela dream para a notificação do cliente.
    /// </summary>
    public TipoDadoNotificacao TipoDadoNotificacao { get; set; }
}
