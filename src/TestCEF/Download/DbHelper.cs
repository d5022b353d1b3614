/*
 * Gives access to a LiteDB file named QuadeDorDown.db in the application's base directory.
 * GetDatabase opens a new instance on each call, and the caller must dispose it. ClearLiteDB drops
 * every collection and returns false on any exception.
 */
using LiteDB;
using System;
using System.IO;


namespace TestCEF.Download
{
    public class DbHelper
    {
        private static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuadeDorDown.db");

        public static LiteDatabase GetDatabase()
        {
            return new LiteDatabase(DbPath);
        }

        /// <summary>        
        /// 清理数据表        
        /// </summary>        
        public static bool ClearLiteDB()
        {
            //开启数据库实例，并自动释放
            using (var db = new LiteDatabase(DbPath))
            {
                try
                {
                    foreach (string name in db.GetCollectionNames())
                    {
                        db.DropCollection(name);
                    }
                    return true;
                }
                catch (Exception e)
                {
                    // Debug.Fail is compiled only into Debug builds, where it shows the message;
                    // Release builds just return false.
                    System.Diagnostics.Debug.Fail(e.Message);
                    return false;
                }
            }
        }
    }
}
