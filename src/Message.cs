using System;

namespace w_panel_opr
{
    public static class Message
    {
        /// <summary>
        /// A short tone; where the console has no speaker it stays silent.
        /// </summary>
        public static void Beep(int frequency, int duration)
        {
            try
            {
                Console.Beep(frequency, duration);
            }
            catch (Exception)
            {
            }
        }
    }
}
