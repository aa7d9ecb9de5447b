/*
 * Carries backup settings for one client branch and database type: the DiasSemana value, copy time
 * as text, and the Compactar, BackupFtp and Consistir flags.
 */
namespace Dream.Webservice.Shared.Models;

public class ConfigBackup
{
    public int CodCliente { get; set; }
    public short CodFilial { get; set; }
    public TipoBanco TipoBanco { get; set; }
    public short DiasSemana { get; set; }
    public string HoraCopia { get; set; }
    public bool Compactar { get; set; }
    public bool BackupFtp { get; set; }
    public bool Consistir { get; set; }
}
