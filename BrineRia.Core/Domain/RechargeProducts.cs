/*
 * Lists four recharge products numbered 1 to 4, so zero matches none.
 */
namespace BrineRia.Core.Services.Recharge
{
    public enum RechargeProducts
    {
        Claro = 1,
        Orange = 2, 
        Viva = 3,
        Tricom = 4
    }
}
