/*
 * Declares bet scrutiny for a nullable date, a pending check for one date, and a listing of
 * pending days.
 */
using System;
using System.Collections.Generic;

namespace BrineRia.Core.Services.Lotto
{
    public interface IBetScrutinyService
    {
        bool MakeBetScrutinyByDate(DateTime? Date);
        bool DateIsPendingToScrutinize(DateTime Date);
        IEnumerable<DatePendingToScrutinize> GetPendingDaysToScrutinize(int Results);
    }
}
