/*
 * Stores drawn results and keeps at most one per lottery per day. Day queries use a half-open
 * window from midnight to the next midnight. Adding and updating reject a second result for the
 * same lottery and day, and deletion removes the row outright rather than marking it.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public class ResultService : IResultService
    {
        private readonly ILottoEntities entities;

        public ResultService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<Result> GetResults()
        {
            return entities.CreateObjectSet<Result>();
        }

        public IQueryable<Result> GetResults(DateTime date)
        {
            var day = date.Date;
            var nextDay = day.AddDays(1);
            return GetResults().Where(r => r.Date >= day && r.Date < nextDay);
        }

        public IQueryable<Result> GetResults(int lottoId)
        {
            return GetResults().Where(r => r.Lottery.Id == lottoId);
        }

        public Result GetResult(int lottoId, DateTime date)
        {
            // SingleOrDefault throws if the day already holds two results for the lottery.
            return GetResults(date).SingleOrDefault(r => r.Lottery.Id == lottoId);
        }

        public Result GetResult(int id)
        {
            return GetResults().SingleOrDefault(r => r.Id == id);
        }

        public bool AddResult(Result resultToAdd)
        {
            // Validity is checked first; then an existing result for the same lottery and day
            // makes the add fail. resultToAdd.Lottery must be set.
            if (!EntityRules.IsValid(resultToAdd) || GetResult(resultToAdd.Lottery.Id, resultToAdd.Date) != null) return false;
            entities.CreateObjectSet<Result>().AddObject(resultToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateResult(Result resultToEdit)
        {
            var result = GetResult(resultToEdit.Id);
            if (result == null || !EntityRules.IsValid(resultToEdit)
                || GetResults(resultToEdit.Date).Any(r => r.Lottery.Id == resultToEdit.Lottery.Id && r.Id != resultToEdit.Id)) return false;
            result.Date = resultToEdit.Date;
            result.Numbers = resultToEdit.Numbers;
            result.Lottery = resultToEdit.Lottery;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteResult(int id)
        {
            var result = GetResult(id);
            if (result == null) return false;
            // A hard delete, unlike the status changes used by the other services.
            entities.CreateObjectSet<Result>().DeleteObject(result);
            entities.SaveChanges();
            return true;
        }
    }
}
