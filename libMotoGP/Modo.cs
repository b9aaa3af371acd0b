/*
 * Lists the two modes a caller can pick: VGA and administrador.
 */
namespace libMotoGP
{
    public enum Modo
    {
        VGA,
        administrador
    }
}
