namespace TestCSKin
{
    /// <summary>
    /// The program's log: each line goes to Helper.AddDebugLog with its level.
    /// </summary>
    public class HDDog
    {
        public static readonly Log LogInstance = new Log();

        public class Log
        {
            public void Info(string message)
            {
                Helper.AddDebugLog("INFO " + message);
            }

            public void Error(string message)
            {
                Helper.AddDebugLog("ERROR " + message);
            }
        }
    }
}
