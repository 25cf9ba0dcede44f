/*
 * Process-wide static state: the signed-in user's status, end date, name and email filled at
 * sign-in, the software's fixed names, and the last request's query, URL and response.
 */
namespace AliZon
{
    public static class Globals
    {
        public static string UserStatus;
        public static string EndDate;
        public static string FullName;
        public static string EmailAddress;
        public static string Tochna = "AliZon";
        public static string SoftwareEmailName = "AliZon Software";
        public static string SoftwareEmail = "alizon@brightline.example";
        public static string sqlSend;
        public static string urlSend;
        public static string responseSend;
    }
}
