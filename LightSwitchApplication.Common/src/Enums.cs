/*
 * Declares two int-backed enums with explicit values: six progress stages numbered 0 to 5, and a
 * one-member document kind.
 */
namespace LightSwitchApplication
{
    public enum DettaglioDocumentoStatiAvanzamento
    {
        
        MaterialeOrdinato = 0,
        
        InCoda = 1,
        
        TagliatoInCoda = 2,
        
        InTrattamento = 3,
        
        DaConsegnare = 4,
        
        Consegnato = 5,
    }

    public enum TipoDocumento
    {
        
        /// <summary>
        /// As the only member with value 0, this is also default(TipoDocumento).
        /// </summary>
        OrdineCliente = 0,
    }
}
