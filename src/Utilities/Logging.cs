using System;
using System.IO;

namespace Utilities
{
    public class Logging
    {
      
        public static void LoginUserInfo(string userID, string action)
        {
            // Passing true appends to the file, creating it if it is missing; each call opens and
            // closes the file again.
            using (StreamWriter sw = new StreamWriter(@"D:\ePSChatBot\Logs\UserAction.log", true))
            {
                // The leading newline plus WriteLine puts a blank line before each entry; only the
                // date is logged, not the time.
                sw.WriteLine("\n" + DateTime.Now.ToShortDateString() + "\t" + userID + "\t" + action);
            }
        }

    }
}
