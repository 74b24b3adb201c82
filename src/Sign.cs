using System;

namespace Demo.Entity
{
    /// <summary>
    /// Sign-in request with the operator number and this machine's MAC and IP addresses.
    /// </summary>
    public class SignInInput
    {
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string opter_no { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string mac { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string ip { get; set; }
    }


    /// <summary>
    /// Sign-in reply; sign_no is the serial that sign-out sends back.
    /// </summary>
    public class SignInOutput
    {
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime sign_time { get; set; }

        /// <summary>
        /// 登录流水号
        /// </summary>
        public string sign_no { get; set; }
    }

    /// <summary>
    /// Sign-out request; sign_no comes from SignInOutput.
    /// </summary>
    public class SignOutInput
    {
        /// <summary>
        /// 登录流水号
        /// </summary>
        public string sign_no { get; set; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        public string opter_no { get; set; }
    }


    /// <summary>
    /// Sign-out reply carrying only the sign-out time.
    /// </summary>
    public class SignOutOutput
    {
        /// <summary>
        /// 登出时间
        /// </summary>
        public DateTime sign_time { get; set; }
    }
}
