namespace LinqExtIn
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;

    public static class QueryableExt
    {
        /// <summary>
        /// For each key, the element whose order value is greatest. The per-group selection is
        /// built as an expression, so it runs in LINQ to Entities and in LINQ to Objects alike.
        /// </summary>
        public static IQueryable<T> LastOfGroup<T, TKey, TOrder>(this IQueryable<T> source,
            Expression<Func<T, TKey>> keySelector, Expression<Func<T, TOrder>> orderSelector)
        {
            var group = Expression.Parameter(typeof(IGrouping<TKey, T>), "group");
            var ordered = Expression.Call(typeof(Enumerable), "OrderByDescending",
                new[] { typeof(T), typeof(TOrder) }, group, orderSelector);
            var last = Expression.Call(typeof(Enumerable), "FirstOrDefault", new[] { typeof(T) }, ordered);
            return source.GroupBy(keySelector).Select(Expression.Lambda<Func<IGrouping<TKey, T>, T>>(last, group));
        }
    }
}
