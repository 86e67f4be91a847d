/*
 * Generic storage contract for class types: fetch one or many items matching an expression, fetch
 * all items, and save an item.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WordCardGame.Core.Services.Repositories
{
  public interface IRepository<T> where T : class, new()
  {
    T GetItem(Expression<Func<T, bool>> condition);
    IList<T> GetAllItems();
    IList<T> GetItems(Expression<Func<T, bool>> condition);
    void Save(T item);
  }
}
