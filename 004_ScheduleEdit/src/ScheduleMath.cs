using System;
using System.Windows.Forms;


namespace ScheduleEdit
{
    class ScheduleMath
    {
        /// <summary> 
        /// double Round 
        /// </summary> 
        /// <param name="Wert">double Wert der Runde</param> 
        /// <param name="Runde">double auf welche steile [Bsp. 5]</param> 
        /// <returns>echten Zahl</returns> 
        /// <remarks>bsp. wert 36.75, Runde 5 = 35</remarks> 
        public static double DRound(double Wert, double Runde)
        {
            if (Runde <= 0)
                return Wert;

            double d;

            d = Math.Floor(Wert / Runde + 0.5);
            d = d * Runde;

            return d;
        } 

    	/// <summary>
    	/// Nearest integer, with halves always rounded up: -2.5 gives -2.
    	/// </summary>
    	public static int RoundD(double d)
        {
            return (int)DRound(d, 1);
        } 
    }
}
