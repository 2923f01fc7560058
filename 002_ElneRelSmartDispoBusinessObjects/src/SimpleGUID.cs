/*
 * Builds a 64-bit value from a Random seeded with an incrementing counter, scaled to Int64 and
 * multiplied by 2003 (before the XORs), then XORed with seed and the current tick count.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class SimpleGUID
    {
        private static int counter = 0;

        public static Int64 getGUID(Int64 seed = 0)
        {
            counter++;
            Int64 timeStamp = DateTime.Now.Ticks;

            return (Int64)((new Random(counter)).NextDouble() * Int64.MaxValue) * 2003 ^ seed ^ timeStamp;
        }
    }
}
