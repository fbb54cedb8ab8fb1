/*
 * Maintains lotteries. Lists hide Deleted lotteries, while lookup by id still finds them. Adding
 * forces Active status; updating copies the names, the prize layout and the per-weekday draw flags
 * and close times onto the stored row; deleting only marks the lottery Deleted.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public class LottoService : ILottoService
    {
        private readonly ILottoEntities entities;

        public LottoService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<Lottery> GetLotteries()
        {
            return entities.CreateObjectSet<Lottery>().Where(l => l.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public Lottery GetLotto(int id)
        {
            // SingleOrDefault returns null for an unknown id and includes deleted lotteries.
            return entities.CreateObjectSet<Lottery>().SingleOrDefault(l => l.Id == id);
        }

        public void AddLotto(Lottery LotteryToAdd)
        {
            EntityRules.Validate(LotteryToAdd);
            // Status is forced after validation, overriding the caller's value.
            LotteryToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<Lottery>().AddObject(LotteryToAdd);
            entities.SaveChanges();
        }

        public bool UpdateLotto(Lottery lottoToEdit)
        {
            var lottery = GetLotto(lottoToEdit.Id);
            // Returns false without saving when the lottery is missing or the edit is invalid.
            if (lottery == null || !EntityRules.IsValid(lottoToEdit)) return false;
            lottery.Name = lottoToEdit.Name;
            lottery.PrintName = lottoToEdit.PrintName;
            lottery.DisplayName = lottoToEdit.DisplayName;
            lottery.DigitsPerPrize = lottoToEdit.DigitsPerPrize;
            lottery.PrizesNumber = lottoToEdit.PrizesNumber;
            // Each weekday has a draw flag and a close time, copied in pairs; Status and Id stay
            // as stored.
            lottery.Sun = lottoToEdit.Sun;
            lottery.Mon = lottoToEdit.Mon;
            lottery.Tue = lottoToEdit.Tue;
            lottery.Wed = lottoToEdit.Wed;
            lottery.Thu = lottoToEdit.Thu;
            lottery.Fri = lottoToEdit.Fri;
            lottery.Sat = lottoToEdit.Sat;
            lottery.CloseTimeSun = lottoToEdit.CloseTimeSun;
            lottery.CloseTimeMon = lottoToEdit.CloseTimeMon;
            lottery.CloseTimeTue = lottoToEdit.CloseTimeTue;
            lottery.CloseTimeWed = lottoToEdit.CloseTimeWed;
            lottery.CloseTimeThu = lottoToEdit.CloseTimeThu;
            lottery.CloseTimeFri = lottoToEdit.CloseTimeFri;
            lottery.CloseTimeSat = lottoToEdit.CloseTimeSat;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteLotto(int id)
        {
            var lottery = GetLotto(id);
            if (lottery == null) return false;
            // The row stays in the table; only the listing query hides it.
            lottery.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
