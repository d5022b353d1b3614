/*
 * Loads stored disk and CPU benchmark score history from a local SQLite database into lists of
 * string-valued records, and sorts integer lists in place with a heap sort. Both loaders build the
 * same file path under the current working directory and create its Data folder if it is absent.
 * They then select every row of their own table and map columns by position to constructor
 * arguments. Any exception while reading shows a message box and returns whatever rows were
 * collected so far. The heap sort first builds a max-heap, then repeatedly swaps the root to the
 * end of the shrinking heap, giving ascending order.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TestCSKin
{
    /// <summary>
    /// One disk benchmark run. Every value is kept as a string exactly as read from the database,
    /// and nothing is parsed to a number here.
    /// </summary>
    class MyScoreDiskHistory
    {
        string testTime;
        string totalScore;
        string readScore;
        string writeScore;
        string readWriteScore; 

        string seqReadWriteSpeed;
        string randomRead4kWriteSpeed;
        string randomRead4k64WriteSpeed;
        string diskName;

        public string TestTime { get => testTime; set => testTime = value; }
        public string TotalScore { get => totalScore; set => totalScore = value; }
        public string ReadScore { get => readScore; set => readScore = value; }
        public string WriteScore { get => writeScore; set => writeScore = value; }
        public string SeqReadWriteSpeed { get => seqReadWriteSpeed; set => seqReadWriteSpeed = value; }
        public string RandomRead4kWriteSpeed { get => randomRead4kWriteSpeed; set => randomRead4kWriteSpeed = value; }
        public string RandomRead4k64WriteSpeed { get => randomRead4k64WriteSpeed; set => randomRead4k64WriteSpeed = value; }
        public string DiskName { get => diskName; set => diskName = value; }

        public MyScoreDiskHistory(string testTime, string totalScore, string readScore, string writeScore, string seqReadWriteSpeed, string randomRead4kWriteSpeed, string randomRead4k64WriteSpeed,string diskName)
        {
            this.testTime = testTime;
            this.totalScore = totalScore;
            this.readScore = readScore;
            this.writeScore = writeScore;
            this.seqReadWriteSpeed = seqReadWriteSpeed;
            this.randomRead4kWriteSpeed = randomRead4kWriteSpeed;
            this.randomRead4k64WriteSpeed = randomRead4k64WriteSpeed;
            this.diskName = diskName;
        }

        /// <summary>
        /// Returns every row of the disk history table, or an empty or partial list when reading
        /// fails.
        /// </summary>
        public static List<MyScoreDiskHistory> GetMyScoreDiskHistoryInfo()
        {
            List<MyScoreDiskHistory> listMyScoreDiskHistory = new List<MyScoreDiskHistory>();
            try
            {
                // The path is relative to the process's current working directory, not necessarily
                // the executable's folder. Creating the folder first lets the database file be
                // opened on a first run.
                Directory.CreateDirectory(System.Environment.CurrentDirectory + @"\TestCSKIn\Data");
                using SQLiteConnection conn = new SQLiteConnection("Data Source= " + System.Environment.CurrentDirectory + @"\TestCSKIn\Data\MyScoreHistory.db;Version=3");
                conn.Open();
                // If the table does not exist, the query throws, which lands in the catch and
                // yields an empty list.
                SQLiteCommand cmd = new SQLiteCommand("select * from T_MyScoreDiskHistory" , conn);
                using SQLiteDataReader dr = cmd.ExecuteReader();
                
                while (dr.Read())
                {
                    // Columns are mapped by position, so the table must hold at least eight
                    // columns in the constructor's order. A missing column throws partway through
                    // the loop.
                    MyScoreDiskHistory myScoreDiskHistory = new MyScoreDiskHistory
                        (dr.GetString(0),
                        dr.GetString(1),
                        dr.GetString(2),
                        dr.GetString(3),
                        dr.GetString(4),
                        dr.GetString(5),
                        dr.GetString(6),
                        dr.GetString(7));
                    listMyScoreDiskHistory.Add(myScoreDiskHistory);
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                // The exception is swallowed after the message box, so callers cannot tell a
                // failed read from an empty history.
                MessageBox.Show("分数历史信息读取失败_硬盘");
            }
            // Rows added before a failure are still returned.
            return listMyScoreDiskHistory;
        }
    }

    /// <summary>
    /// One CPU benchmark run, kept as strings in the same way as the disk record.
    /// </summary>
    class MyScoreCPUHistory
    {
        string testTime;
        string totalScore;
        string singleScore;

        string cpuName;
        string cpuCoreThread;

        public string TestTime { get => testTime; set => testTime = value; }
        public string TotalScore { get => totalScore; set => totalScore = value; }
        public string SingleScore { get => singleScore; set => singleScore = value; }
        public string CPUName { get => cpuName; set => cpuName = value; }
        public string CPUCoreThread { get => cpuCoreThread; set => cpuCoreThread = value; }

        public MyScoreCPUHistory(string testTime, string totalScore, string singleScore, string cpuName, string cpuCoreThread)
        {
            this.testTime = testTime;
            this.totalScore = totalScore;
            this.singleScore = singleScore;
            this.cpuName = cpuName;
            this.cpuCoreThread = cpuCoreThread;
        }

        /// <summary>
        /// Uses the same path and error handling as the disk loader, but reads the CPU table from
        /// the same database file.
        /// </summary>
        public static List<MyScoreCPUHistory> GetMyScoreCPUHistoryInfo()
        {
            List<MyScoreCPUHistory> listMyScoreCPUHistory = new List<MyScoreCPUHistory>();
            try
            {
                Directory.CreateDirectory(System.Environment.CurrentDirectory + @"\TestCSKIn\Data");
                using SQLiteConnection conn = new SQLiteConnection("Data Source= " + System.Environment.CurrentDirectory + @"\TestCSKIn\Data\MyScoreHistory.db;Version=3");
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("select * from T_MyScoreCPUHistory", conn);
                using SQLiteDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Reads five positional columns in order: time, total score, single score,
                    // name, and core and thread text.
                    MyScoreCPUHistory myScoreCPUHistory = new MyScoreCPUHistory
                        (dr.GetString(0),
                        dr.GetString(1),
                        dr.GetString(2),
                        dr.GetString(3),
                        dr.GetString(4));
                    listMyScoreCPUHistory.Add(myScoreCPUHistory);
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("分数历史信息读取失败_CPU");
            }
            return listMyScoreCPUHistory;
        }
    }

    /// <summary>
    /// Sorts an integer list in place in ascending order, using a max-heap stored in the list
    /// itself, where the children of index i sit at 2i+1 and 2i+2.
    /// </summary>
    class HeapSort
    {
        public void HeapSortData(List<int> list)
        {
            int length = list.Count;
            // Empty and single-element lists are already sorted and are left untouched.
            if (length > 1)
            {
                //建立大顶堆，从0开始
                for (int i = length / 2 - 1; i >= 0; i--)
                {
                    AdjustHeap(list, i, length);
                }

                // Each pass moves the current maximum at index 0 to position i and shrinks the
                // heap to i items. For [4,1,3] the passes give [3,1,4], then [1,3,4]; the final
                // pass with i = 0 changes nothing.
                for (int i = length - 1; i >= 0; i--)
                {
                    int data = list[i];
                    list[i] = list[0];
                    list[0] = data;
                    AdjustHeap(list, 0, i);
                }
            }
            return;
        }

        /// <summary>
        /// Sifts the value at parent down within the first length items, assuming both child
        /// subtrees there are already heaps.
        /// </summary>
        public void AdjustHeap(List<int> list, int parent, int length)
        {
            int temp = list[parent];
            // For [3,1,4] with parent 0 and length 3, child starts at 1, moves to 2 because 4 is
            // larger, and 3 is swapped down to give [4,1,3].
            int child = 2 * parent + 1;

            while (child < length)
            {
                // On equal children the left one is kept, because the comparison is strict.
                if (child + 1 < length && list[child] < list[child + 1])
                {
                    child++;
                }
                // A tie with the larger child also stops the descent, so equal values are never
                // swapped.
                if (temp >= list[child])
                {
                    break;
                }
                else
                {
                    // The sifted value travels down with each swap, so temp is always the value
                    // now at parent.
                    list[parent] = list[child];
                    list[child] = temp;

                    parent = child;
                    child = 2 * parent + 1;
                }
            }
            return;
        }
    }

}
