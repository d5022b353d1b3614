/*
 * Wraps one FileStream for the disk test. The constructor opens or creates the file and grows it
 * to the requested size; the methods time sequential 1 MB passes or random 4 KB accesses with the
 * caller's HiWatchTimer. The data written is taken from BenchDisk.rnd_array, which therefore has
 * to be filled beforehand. Random positions are always 4096-byte aligned within the file's length.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace TestCSKin.Bench
{
    /// <summary>
    /// 硬盘测试的文件：顺序读写（按MB）和随机4K读写。带 FILE_FLAG_NO_BUFFERING 时每次写入都直写到
    /// 硬盘（FileStream 的 WriteThrough 加 Flush）；读取无法绕过系统缓存。
    /// </summary>
    class FileStorage
    {
        private const int MB = 1 << 20;
        private const int BLOCK = 4096;
        private readonly FileStream _file;
        private readonly bool _noBuffering;
        private readonly long _blocks;
        /// <summary>
        /// Seeded per instance from the hash of a new Guid.
        /// </summary>
        private readonly Random _rnd = new Random(Guid.NewGuid().GetHashCode());

        //文件为 path 下的 name，大小 size MB（不足时补足）
        public FileStorage(string path, string name, long size, int flags)
        {
            _noBuffering = (flags & BenchDisk.FILE_FLAG_NO_BUFFERING) != 0;
            // Sharing ReadWrite and Delete lets other handles open or delete the file while it is
            // open; the stream buffer is one block.
            _file = new FileStream(Path.Combine(path, name), FileMode.OpenOrCreate, FileAccess.ReadWrite,
                FileShare.ReadWrite | FileShare.Delete, BLOCK, _noBuffering ? FileOptions.WriteThrough : FileOptions.None);
            // The file only grows: an existing larger file keeps its length.
            if (_file.Length < size * MB)
                _file.SetLength(size * MB);
            _blocks = _file.Length / BLOCK;
        }

        //从头顺序写入 size MB
        public void write(long size, HiWatchTimer watch)
        {
            _file.Position = 0;
            watch.Restart();
            for (long i = 0; i < size; i++)
                _file.Write(BenchDisk.rnd_array, (int)(i % (BenchDisk.rnd_array.Length / MB)) * MB, MB);
            // One flush after the loop, inside the timing, so its cost is included.
            Flush();
            watch.Stop();
        }

        //从头顺序读取 size MB
        public void read(long size, HiWatchTimer watch)
        {
            byte[] buffer = new byte[MB];
            _file.Position = 0;
            watch.Restart();
            // Stops early at end of file, when Read returns 0.
            for (long i = 0; i < size && _file.Read(buffer, 0, MB) > 0; i++) { }
            watch.Stop();
        }

        //count 次随机位置的4K写入，返回完成的次数（后台线程取消时提前结束）
        public long rnd_write_4K(long count, HiWatchTimer watch, BackgroundWorker worker = null)
        {
            long io = 0;
            watch.Restart();
            // Cancellation is checked before each write, so the returned count can be below count.
            for (; io < count && (worker == null || !worker.CancellationPending); io++)
            {
                Seek4K();
                _file.Write(BenchDisk.rnd_array, (int)(io % (BenchDisk.rnd_array.Length / BLOCK)) * BLOCK, BLOCK);
                Flush();
            }
            watch.Stop();
            return io;
        }

        public long rnd_read_4K(long count, HiWatchTimer watch, BackgroundWorker worker = null)
        {
            byte[] buffer = new byte[BLOCK];
            long io = 0;
            watch.Restart();
            for (; io < count && (worker == null || !worker.CancellationPending); io++)
            {
                Seek4K();
                _file.Read(buffer, 0, BLOCK);
            }
            watch.Stop();
            return io;
        }

        //随机位置写入/读取一块
        public void Write(byte[] buffer)
        {
            Seek4K();
            _file.Write(buffer, 0, buffer.Length);
            Flush();
        }

        public void Read(byte[] buffer)
        {
            Seek4K();
            _file.Read(buffer, 0, buffer.Length);
        }

        public void close()
        {
            _file.Close();
        }

        private void Seek4K()
        {
            // Picks a block index from 0 to _blocks - 1 and multiplies it by 4096, e.g. with 256
            // blocks the last possible position is 255 × 4096 = 1044480.
            _file.Position = (long)(_rnd.NextDouble() * _blocks) * BLOCK;
        }

        private void Flush()
        {
            // With no-buffering, Flush(true) also flushes to disk; otherwise only the stream's
            // buffer is written out.
            _file.Flush(_noBuffering);
        }
    }
}
