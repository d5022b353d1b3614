/*
 * Reports the most recent event id to a web service from a background thread. AddQueue replaces
 * whatever is pending with the new id plus an EncryptionHelper.TimeStamp13 value. Start builds the
 * request URL and launches the loop. The loop sleeps ten seconds while nothing is pending.
 * Otherwise it waits five seconds and sends the head item but leaves it queued, so the same event
 * goes out again each cycle until AddQueue replaces it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace TestCSKin
{
    public class QueueInfo
    {
        string eventId;
        string eventTime;
        public string eventid { get => eventId; set => eventId = value; }
        public string eventtime { get => eventTime; set => eventTime = value; }
    }

    public class EventInfoHelper
    {
        string strURL;
        //创建静态实例
        public static readonly EventInfoHelper Instance = new EventInfoHelper();
        //队列存储
        Queue<QueueInfo> ListQueue = new Queue<QueueInfo>();
        private EventInfoHelper()
        {
        }

        public void AddQueue(string eventid)
        {
            // Clearing comes first, so an empty id still drops the pending event. It also blocks
            // the caller for about one second.
            DelAllQueue();

            if (eventid == "")
                return;

            QueueInfo queueinfo = new QueueInfo();

            queueinfo.eventid = eventid;
            queueinfo.eventtime = EncryptionHelper.TimeStamp13();

            ListQueue.Enqueue(queueinfo);
        }

        //删除所有队列存储
        private void DelAllQueue()
        {
            while (ListQueue.Count > 0)
            {
                ListQueue.Dequeue();
            }
            Thread.Sleep(1000);
            GC.Collect();
        }
        public void Start()
        {
            strURL = Utils.MyCommon.c_strServiceURL + "event?id=";
            Thread thread = new Thread(new ThreadStart(threadStart));
            thread.IsBackground = true;
            thread.Start();
        }
        private void threadStart()
        {
            while (true)
            {
                try
                {
                    ScanQueue();
                }
                catch
                {
                }
            }
        }

        private void ScanQueue()
        {
            if (ListQueue.Count == 0)
            {
                Thread.Sleep(10000);
                return;
            }

            System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(5)); //每5秒执行一次

            QueueInfo queueinfo = ListQueue.Peek();

            try
            {
                // The request is the service URL, then event?id=, the event id, a "|" and the
                // stored time; any error is ignored.
                HttpHelper.HttpGet(strURL + queueinfo.eventid + "|" + queueinfo.eventtime);
            }
            catch
            {
            }
        }
    }
}
