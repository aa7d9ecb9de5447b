/*
 * Identifies a Pix charge by TxId for cancelling, with ClientInfo created up front.
 */
using Dream.Webservice.Shared.Models.Pix;

namespace Dream.Webservice.Server.Pix.Sicoob.Models;

public class PixCancelRequest
{
    public string TxId { get; set; }
    
    public PixClientInfo ClientInfo { get; set; } = new();
}
