/*
 * Fetches the account's sender names from the web service with the stored credentials and returns
 * a picker list: a placeholder first, then the approved names in reply order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio
{
    class orginator
    {
        /// <summary>
        /// Both lists are fields, so a second call on the same object appends to them again.
        /// </summary>
        public List<orginatorOBJ> orginators = new List<orginatorOBJ>();
        public List<String> defaultorginators = new List<String>();
        public List<String> getOrginators()
        {
            kullanicidetay kullanici = new kullanicidetay();
            user user = kullanici.getCredinals();
            LorrarioSMSWebReference.LorrarioSmsWebService service = new LorrarioSMSWebReference.LorrarioSmsWebService();
            try
            {
                string result = service
                    .OrjinatorSorgula(user.Kullaniciid, user.Kullaniciad, user.Kullanicisf, "");

                if (result.Contains("<br>"))
                {
                    // Parts are split on "<br>" by first swapping it for a single character; each
                    // part with a colon is read as fields, so "7:Onaylandi:ABC" gives name ABC
                    // marked approved, matched case-insensitively on "onaylandi".
                    result = result.Replace("<br>", "£");
                    foreach (var item in result.Split('£'))
                    {
                        if (item.Contains(':'))
                        {
                            orginators.Add(new orginatorOBJ(item.Split(':')[2].Trim(), item.Split(':')[1].Trim().ToLower().Contains("onaylandi")));
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
            defaultorginators.Add("--Seçin--");
            foreach (orginatorOBJ o in orginators)
            {
                if(o.Status)
                {
                    defaultorginators.Add(o.Orginator);
                }
            }
            return defaultorginators;
        }
    }
}
