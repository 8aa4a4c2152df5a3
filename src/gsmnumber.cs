/*
 * Reduces free-form phone text to a ten-digit number: returns it when it falls in range, -1 when
 * it does not, and 0 when fewer than ten digits remain.
 */
using System;
using System.Text.RegularExpressions;

namespace DalleRio
{
    class gsmnumber
    {
        public long validatenumber(string number)
        {
            // Drops ".0" text, so a value read as "5321234567.0" keeps only its own digits.
            string sonuc1 = number.Replace(".0", "");
            Regex onlyDigits = new Regex("[^\\d]");
            string sonuc = onlyDigits.Replace(sonuc1, "");
            if (sonuc.Length > 9)
            {
                // Only the last ten digits count, so "0532 123 45 67" gives 11 digits and becomes
                // 5321234567.
                string sonucson = sonuc.Substring(sonuc.Length - 10, 10);

                long gsmnumberx = Convert.ToInt64(sonucson);

                if (gsmnumberx > 5000000000 && gsmnumberx < 5599999999)
                {
                    System.Diagnostics.Debug.WriteLine(number + " OK");
                    return gsmnumberx;
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine(number + " -1");
                    return -1;
                }
            }
            else
            {
                System.Diagnostics.Debug.WriteLine(number + " 0");
                return 0;
            }
        }
    }
}
