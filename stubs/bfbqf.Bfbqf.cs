// Stand-in for the account server's client in the outside library bfbqf. That server decides
// whether an account may use the software, a licence server: this stand-in contacts no address
// and refuses every login.
using System;

namespace bfbqf.Func
{
    public static class Bfbqf
    {
        public enum LoginStatus { AppPassErr, FormatError, ReturnError }

        public class LoginRet
        {
            public LoginStatus Status { get; set; }
            public DateTime LastCheckTime { get; set; }
            public DateTime LoginTime { get; set; }
            public DateTime ExpireTime { get; set; }
            public bool Charges { get; set; }
            public TUser LoginUser { get; set; }
        }

        public static LoginRet Login(string username, string password, string softId)
        {
            return new LoginRet { Status = LoginStatus.AppPassErr };
        }
    }
}
