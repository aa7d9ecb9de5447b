using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
// ReSharper disable InconsistentNaming

namespace Dream.Webservice.Shared.Models;

/// <summary>
/// Encerrar o pedido na maquina
/// </summary>
public class ParamOrderClosing
{
    /// <summary>
    /// Status do pedido que será cancelado
    /// </summary>
    public string status { get; set; }
}

/// <summary>
/// Status do retorno do pedido
/// </summary>
public class ReturnStoneStatusOrder
{
    /// <summary>
    /// status referente ao pedido
    /// </summary>
    public StoneStatusOrder status { get; set; }

    /// <summary>
    /// Quantidade paga foi paga
    /// (Pedido em aberto e pagamento negado paid_amount = 0)
    /// (Falta pagar paid_amount > 0)
    /// (Pedido fechado paid_amount = amount)
    /// </summary>
    public decimal AmountPaid { get; set; }
}

public class Card
{
    /// <summary>
    /// Tipo de cartão de débito
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Bandeira do cartão
    /// </summary>
    public string Brand { get; set; }
}

/// <summary>
/// Store para ver se o erro é gerado pelo cartão do cliente
/// </summary>
public class StoreCard
{
    /// <summary>
    /// Tipo de cartão de débito
    /// </summary>
    public TypeCard TypeCard { get; set; }

    /// <summary>
    /// Bandeira do cartão
    /// </summary>
    public string Brand { get; set; }

    /// <summary>
    /// Valor da transação em centavos
    /// Obrigatório quando a propriedade tiver sido passada
    /// Se configurar para Transação parceladas no cliente passar esse valor também.
    /// Se configurar para Débito/Crédito não passar esse valor
    /// </summary>
    public int Amount { get; set; }

    /// <summary>
    /// Código único da transação
    /// </summary>
    public string Nsu { get; set; }

    /// <summary>
    /// Quantidade de parcelas para transações à crédito
    /// </summary>
    public int? installment_quantity { get; set; }

    /// <summary>
    /// Tipo de juros de transação
    /// </summary>
    public InterestType interestType { get; set; }
}

/// <summary>
/// Forma de pagamento e parcelamento
/// </summary>
public class Metadata
{
    /// <summary>
    /// Bandeira
    /// </summary>
    public string Scheme_name { get; set; }

    /// <summary>
    /// Forma de pagamento (crédito, débito, pix)
    /// </summary>
    public string Account_funding_source { get; set; }

    /// <summary>
    /// Quantidade de parcelas
    /// </summary>
    public int? Installment_quantity { get; set; }

    /// <summary>
    /// Tipo de parcelamento
    /// </summary>
    public string Installment_type { get; set; }
}

/// <summary>
/// Amount is an int, the same type as StoreCard.Amount.
/// </summary>
public class Charge
{
    /// <summary>
    /// Valor do pedido
    /// </summary>
    public int Amount { get; set; }

    /// <summary>
    /// Metadata da transação
    /// </summary>
    public Metadata Metadata { get; set; }
}

/// <summary>
/// Retorno do status e pagamentos efetuado no pedido caso tenha
/// </summary>
public class ReturnStatusOrderMachine
{
    /// <summary>
    /// Retorno do status do pedido
    /// </summary>
    public string Status { get; set; }

    /// <summary>
    /// Retorno das cobranças efetuadas no pedido
    /// </summary>
    public List<Charge> Charges { get; set; }
}

/// <summary>
/// Retorno do encerramento do pedido
/// </summary>
public class ReturnClosedOrderMachine
{
    /// <summary>
    /// Propriedade para saber se o pedido foi cancelado com sucesso
    /// </summary>
    public bool Closed { get; set; }
}

/// <summary>
/// Parametro para encerrar o pedido na maquina
/// </summary>
public class ParamClosedOrderMachine
{
    /// <summary>
    /// Status do pedido para saber se o pedido foi pago em tempo hábil, caso não processa o cancelamento
    /// </summary>
    public string Status { get; set; }
}

/// <summary>
/// Dados enviados para alterar o status do meio store
/// </summary>
public class ParamAlterStoreStatus
{
    /// <summary>
    /// Id da transação no cliente
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Status a ser alterado
    /// </summary>
    public StoneStatusOrder? Status { get; set; }

    /// <summary>
    /// Data que foi inserido na store no momento que o cliente vai pagar na maquina
    /// </summary>
    public DateTime DateTimeInput { get; set; }
}
