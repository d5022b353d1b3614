using System;
using System.ComponentModel;  //保证有BackgroundWorker类
using System.Threading;
using System.Windows.Forms;


namespace TestCSKin
{
    ///把背景运用BackgroundWorker实现的稍微封装一下吧
    public class TaskRunner
    {
        private readonly object _lock = new object();
        private bool _complete;
        private int _counter = 0;

        public void AddTask(Action action)
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += delegate (object sender, DoWorkEventArgs args)
            {
                action();
            };
            bw.RunWorkerCompleted += hi;
            Interlocked.Increment(ref _counter);
            bw.RunWorkerAsync();
        }
        public void Wait()
        {
            lock (_lock)
            {
                while (!_complete)
                {
                    Monitor.Wait(_lock);
                }
            }
        }

        private void hi(object sender, RunWorkerCompletedEventArgs args)
        {
            if (Interlocked.Decrement(ref _counter) == 0)
            {
                lock (_lock)
                {
                    _complete = true;
                    Monitor.Pulse(_lock);
                }
            }
        }
    }
}
