/*
 * Declares lottery create, read, update and delete by integer id. Adding returns nothing, while
 * update and delete return a bool.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface ILottoService
    {
        IQueryable<Lottery> GetLotteries();
        Lottery GetLotto(int id);
        void AddLotto(Lottery LotteryToAdd);
        bool UpdateLotto(Lottery lottoToEdit);
        bool DeleteLotto(int id);
    }
}
