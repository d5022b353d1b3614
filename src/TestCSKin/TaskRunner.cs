/*
 * Runs actions on BackgroundWorker threads and lets a caller block in Wait until each added action
 * has finished. A shared counter goes up in AddTask before the worker starts and down in TaskDone.
 * When the counter reaches zero, TaskDone sets _complete under the lock and pulses the waiter.
 */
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
                //在后台线程上计数：完成事件会送回添加任务的线程，而那个线程可能正阻塞在Wait里
                try { action(); }
                finally { TaskDone(sender, null); }
            };
            // The count is raised before RunWorkerAsync so that a task which ends quickly cannot
            // drive it to zero before this task has been counted.
            Interlocked.Increment(ref _counter);
            bw.RunWorkerAsync();
        }
        /// <summary>
        /// If Wait is called before any AddTask, it blocks until some task finishes, because
        /// _complete starts out false.
        /// </summary>
        public void Wait()
        {
            lock (_lock)
            {
                //先完成的任务已置完成标志时，后加的任务还在运行
                while (!_complete || _counter > 0)
                {
                    Monitor.Wait(_lock);
                }
            }
        }

        private void TaskDone(object sender, RunWorkerCompletedEventArgs args)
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
