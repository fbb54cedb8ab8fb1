/*
 * Counts the rows of a query, sorts them by a property named at run time, and returns one page as
 * a materialized list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BrineRia.Core
{
    /// <summary>
    /// Sorts and pages a list the way jqGrid asks for it.
    /// </summary>
    public static class Paging
    {
        public static IEnumerable<T> SortAndPage<T>(this IQueryable<T> source, int pageIndex, int pageSize, string sortColumnName, string sortColumnOrder, out int recordsFound)
        {
            // The count is taken before sorting and paging, so it is the total across all of
            // source, which a grid needs for its page count.
            recordsFound = source.Count();
            var row = Expression.Parameter(typeof(T), "row");
            // sortColumnName must name a property of T, or Expression.Property throws. Any
            // sortColumnOrder other than exactly "desc" sorts ascending.
            var sortKey = Expression.Lambda(Expression.Property(row, sortColumnName), row);
            var sortMethod = sortColumnOrder == "desc" ? "OrderByDescending" : "OrderBy";
            var sorted = source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), sortMethod,
                new[] { typeof(T), sortKey.ReturnType }, source.Expression, Expression.Quote(sortKey)));
            // pageIndex is one-based: page 3 with size 20 skips 40 rows and takes the next 20.
            return sorted.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
        }
    }
}
