/*
 * Lists six recharge account kinds numbered 1 to 6, so zero matches none of them.
 */
namespace BrineRia.Core.Services.Recharge
{
    public enum RechargeAccountTypes
    {
        Partnership = 1,
        StoringCenter = 2,
        SportBook = 3,
        Terminal = 4,
        User = 5,
        BanSportBookGroup = 6
    }
}
