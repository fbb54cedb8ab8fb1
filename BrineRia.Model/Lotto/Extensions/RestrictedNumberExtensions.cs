/*
 * Rewrites a restricted number's space-separated LottoId with its parts in sorted order. For
 * example, "07 03 12" becomes "03 07 12".
 */
using System;
using System.Linq;

namespace BrineRia.Model.Lotto.Extensions
{
    public static class RestrictedNumberExtensions
    {
        public static void SortLottoId(this RestrictedNumber Source)
            => Source.LottoId = String.Join(" ", Source.LottoId.Split(' ').OrderBy(Element => Element).ToArray());
    }
}
