/*
 * Reads and writes rows of one table in the words database with sqlite-net. Every call opens its
 * own connection to the file in the app's data folder and closes it when done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using SQLite;

namespace WordCardGame.Core.Services.Repositories
{
  /// <summary>Items of the words database, which the app copies into its data folder on first start.</summary>
  public class Repository<T> : IRepository<T> where T : class, new()
  {
    public const string DatabaseName = "words.db";

    /// <summary>
    /// The Create option makes the folder if it is missing.
    /// </summary>
    public static string DatabaseFolder =>
      Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);

    private static SQLiteConnection Open() => new SQLiteConnection(Path.Combine(DatabaseFolder, DatabaseName));

    public T GetItem(Expression<Func<T, bool>> condition)
    {
      using (var db = Open())
        return db.Table<T>().Where(condition).FirstOrDefault();
    }

    public IList<T> GetAllItems()
    {
      using (var db = Open())
        return db.Table<T>().ToList();
    }

    public IList<T> GetItems(Expression<Func<T, bool>> condition)
    {
      using (var db = Open())
        return db.Table<T>().Where(condition).ToList();
    }

    public void Save(T item)
    {
      using (var db = Open())
        db.InsertOrReplace(item);
    }
  }
}
