/*
 * SendSms sends nothing and always returns false.
 */
namespace SMS
{
    public class smssend
    {
        public smssend()
        {
        }

        public bool SendSms(string ToMobileNumber, string Msg)
        {
            bool flag = false;
            return flag;
        }
    }
}
