/*
 * Gives the current UTC time as Unix milliseconds in decimal text.
 */
using System;

namespace TestCSKin
{
    class EncryptionHelper
    {
        //13 位时间戳（Unix 毫秒）
        public static string TimeStamp13()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
        }
    }
}
