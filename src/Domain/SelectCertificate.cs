/*
 * Holds a user's chosen certificate as its position and serial number.
 */
namespace Hilo.Plugin.Domain;

public class SelectCertificate
{
    public virtual int Position { get; set; }

    public virtual string SerialNumber { get; set; } = string.Empty;
}
