/*
 * Declares lottery result operations: listing all, by date or by lottery id, and fetching one by
 * lottery and date or by its own id.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface IResultService
    {
        IQueryable<Result> GetResults();
        IQueryable<Result> GetResults(DateTime date);
        IQueryable<Result> GetResults(int lottoId);
        Result GetResult(int lottoId, DateTime date);
        Result GetResult(int id);
        bool AddResult(Result resultToAdd);
        bool UpdateResult(Result resultToEdit);
        bool DeleteResult(int id);
    }
}
