/*
 * Turns one semicolon-separated sensor line (time;address;temperature;humidity;state) into a
 * reading. Only a line with exactly five fields is parsed; any other line leaves every field at
 * its default. Static fields shared by all instances remember the last minute seen. Readings
 * parsed one after another within that minute therefore get made-up, increasing seconds, so the
 * order of construction decides those seconds.
 */
using System;

namespace TempHum
{
    public class CitireSenzor
    {
        public int adresa;
        public DateTime ora;
        public String stare;
        public String temperatura, umiditate;
        public int temperaturaInt, umiditateInt;

        //dummy time
        public static int dummySec = 0, dummySecPoz = 0;
        /// <summary>
        /// Hour and minute of the previous timestamped reading. It starts at zero, and a different
        /// minute resets the synthetic seconds.
        /// </summary>
        public static TimeSpan lastReadMin;


        public CitireSenzor(string msg)
            : this(msg, DateTime.Now)
        {
        }

        public CitireSenzor(string msg, DateTime dt)
        {
            string[] vals = msg.Split(';');
            if (vals.Length == 5)
            { 
                //5 campuri parse
                //ora
                if (vals[0].Length < 3 || !CitireSenzor.IsInteger(vals[0].Substring(0, 2)) || !CitireSenzor.IsInteger(vals[0].Substring(3)))
                {
                    // Falls back to the supplied time when the first field is shorter than three
                    // characters, or when its first two characters or the text after the third are
                    // not integers. The third character is skipped as a separator, so 12:05 gives
                    // hour 12 and minute 5.
                    ora = dt;
                }
                else
                {
                    TimeSpan ts = new TimeSpan(int.Parse(vals[0].Substring(0, 2)), int.Parse(vals[0].Substring(3)), 0);
                    
                    // Within the same minute, dummySecPoz toggles and dummySec advances only when
                    // it turns to 1. Successive readings at 12:05 therefore get seconds 0, 1, 1,
                    // 2, 2, 3, wrapping after 59.
                    if (lastReadMin == new TimeSpan(int.Parse(vals[0].Substring(0, 2)), int.Parse(vals[0].Substring(3)),0))
                    {
                        dummySecPoz = (dummySecPoz + 1) % 2;
                        if (dummySecPoz > 0)
                        {
                            dummySec = (dummySec + 1) % 60;
                        }
                        ts = new TimeSpan(int.Parse(vals[0].Substring(0, 2)), int.Parse(vals[0].Substring(3)), dummySec);
                        ora = dt.Date + ts;

                    }
                    else
                    {
                        // A new minute is remembered and both counters reset, so this reading gets
                        // second 0.
                        lastReadMin = new TimeSpan( int.Parse(vals[0].Substring(0, 2)), int.Parse(vals[0].Substring(3)),0); 
                        dummySecPoz = 0;
                        dummySec = 0;
                        ora = dt.Date + ts;
                    }
                }
                //adresa
                if (IsInteger(vals[1]))
                {
                    // A non-integer address leaves adresa at 0.
                    this.adresa = int.Parse(vals[1]);
                }

                //temperatura
                this.temperatura = vals[2];
                // The raw text is kept, and a non-integer value becomes 0 in the numeric copy, so
                // 0 can also mean unreadable; humidity below is handled the same way.
                if (!IsInteger(temperatura))
                {
                    this.temperaturaInt = 0;
                }
                else
                {
                    this.temperaturaInt = int.Parse(temperatura);
                }

                //umiditatea
                this.umiditate = vals[3];
                if (!IsInteger(umiditate))
                {
                    this.umiditateInt = 0;
                }
                else
                {
                    this.umiditateInt = int.Parse(umiditate);
                }

                //stare
                this.stare = vals[4];


            }

        }
        /// <summary>
        /// Calls int.Parse and catches any exception, so null, empty, non-numeric or out-of-range
        /// text returns false.
        /// </summary>
        public static bool IsInteger(string s)
        {
            try
            {
                int.Parse(s);
                
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

    }
}
