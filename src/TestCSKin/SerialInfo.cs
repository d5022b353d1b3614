/*
 * Defines plain data-holder classes with no behavior, grouped as nested types under four outer
 * classes. Each outer class pairs a wrapper (Root or RootObject) that carries a status code, a
 * message and a data payload with the item type that payload holds. The video, disk and device
 * wrappers hold a list of items, while the login wrapper holds a single LoginData. Scores and
 * rates use int or double, but times are kept as strings.
 */
using System.Collections.Generic;

namespace TestCSKin
{
    public class GetScoreVideoByUUID
    {
        /// <summary>
        /// One video test result, with an integer total score and a frame rate held as a double.
        /// </summary>
        public class DataItem
        {
            public int TotalScore { get; set; }
            public double FPS { get; set; }
            public string VideoModel { get; set; }
            public string VideoChipset { get; set; }
            public string TestTime { get; set; }
        }

        /// <summary>
        /// code is an int here, but LoginHelper.RootObject keeps its code as a string, so the two
        /// compare differently.
        /// </summary>
        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            public List<DataItem> data { get; set; }
        }
    }

    public class GetScoreDiskByUUID
    {
        /// <summary>
        /// Holds overall, read and write scores, followed by raw sequential and 4K random
        /// throughput figures.
        /// </summary>
        public class DataItem
        {
            public int TotalScore { get; set; } // 总评分
            public int ReadScore { get; set; } // 读取评分
            public int WriteScore { get; set; } // 写入评分
            public double SeqRead { get; set; } // 顺序读取
            public double SeqWrite { get; set; } // 顺序写入
            public double Random4KRead { get; set; } // 4K随机读
            public double Random4KWrite { get; set; } // 4K随机写
            public double Random4K64Read { get; set; } // 4K随机64线程读
            public double Random4K64Write { get; set; } // 4K随机64线程写
            public string DiskName { get; set; } // 硬盘名称
            public string TestTime { get; set; } // 测试时间
        }

        public class Root
        {
            public int code { get; set; } // 状态码
            public string msg { get; set; } // 消息
            public List<DataItem> data { get; set; } // 数据列表
        }
    }

    public class LoginHelper
    {
        /// <summary>
        /// Every field, including level, score and birthday, is a string, so numeric or date use
        /// needs parsing by the caller.
        /// </summary>
        public class LoginData
        {
            public string user_id { get; set; }  // 用户ID
            public string user_Name { get; set; } // 用户名称
            public string user_level { get; set; } // 用户等级
            public string user_score { get; set; } // 用户积分
            public string user_signature { get; set; } // 用户签名
            public string user_true_name { get; set; } // 用户真名
            public string user_Gender { get; set; } // 用户性别
            public string user_AvatarURL { get; set; } // 用户头像
            public string user_birthday { get; set; } // 用户生日
            public string user_phone_number { get; set; } // 用户手机号
            public string user_token { get; set; } // 用户令牌
        }

        /// <summary>
        /// Unlike the other wrappers, data here is a single LoginData, not a list.
        /// </summary>
        public class RootObject
        {
            public string code { get; set; }  // 状态码
            public string msg { get; set; } // 消息
            public LoginData data { get; set; } // 数据
        }

        public static List<LoginData> GetLoginDataList(string strJSON)
        {
            return null;
        }
    }

    public class MyDeviceListJSON
    {
        /// <summary>
        /// ComputerType and ComputerStatus are plain ints whose meanings are not defined here.
        /// </summary>
        public class Data
        {
            public string UUID { get; set; }
            public string ComputerNickName { get; set; }
            public int ComputerType { get; set; }
            public int ComputerStatus { get; set; }
            public string AddTime { get; set; }
        }

        /// <summary>
        /// Same code, msg and data shape as the score wrappers, with a list of Data entries.
        /// </summary>
        public class RootObject
        {
            public int code { get; set; }
            public string msg { get; set; }
            public List<Data> data { get; set; }
        }
    }
}
